// Stand-in for the host engine's Microsoft.XLANGs.BaseTypes, which can't be had: the attributes,
// enums and bases that src/ uses, with only the members that it calls. See README.md.
namespace Microsoft.XLANGs.BaseTypes {
    using System;

    public enum EXLangSAccess { ePublic, eInternal }

    public enum EXLangSMessageInfo { eThirdKind }

    public enum EXLangSServiceInfo { eNone }

    public enum EXLangSCallCompensationInfo { eHasRequestResponse }

    [Flags]
    public enum EXLangSParameter { ePort = 1, eImplements = 2, eUses = 4 }

    public enum SchemaTypeEnum { Document }

    public enum Polarity { implements, uses }

    public class PortTypeOperationAttribute : Attribute {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faultNames) { }
    }

    public class PortTypeAttribute : Attribute {
        public PortTypeAttribute(EXLangSAccess access, string name) { }
    }

    public class MessageTypeAttribute : Attribute {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] schemas,
            string[] partNames, Type[] partTypes, int bodyPart, string messageType) { }
    }

    public class DotNetPartSchemaAttribute : Attribute {
        public DotNetPartSchemaAttribute(string schema, string root, string ns, Type type, string extra) { }
    }

    public class BPELExportableAttribute : Attribute {
        public BPELExportableAttribute(bool exportable) { }
    }

    public class SchemaTypeAttribute : Attribute {
        public SchemaTypeAttribute(SchemaTypeEnum type) { }
    }

    public class SchemaRootsAttribute : Attribute {
        public SchemaRootsAttribute(string[] roots) { }
    }

    public class SchemaAttribute : Attribute {
        public SchemaAttribute(string targetNamespace, string root) { }
    }

    public class ServicePortsAttribute : Attribute {
        public ServicePortsAttribute(EXLangSParameter[] kinds, Type[] types, string[] names, Type[] bindings) { }
    }

    public class ServiceCallTreeAttribute : Attribute {
        public ServiceCallTreeAttribute(Type[] invoked, Type[] called, Type[] execed) { }
    }

    public class ServiceAttribute : Attribute {
        public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { }
    }

    public class PortAttribute : Attribute {
        public PortAttribute(EXLangSParameter kind) { }
    }

    public class LogicalBindingAttribute : Attribute { }

    public class DeliveryNotificationAttribute : Attribute {
        public enum NotificationLevel { Transmitted }

        public DeliveryNotificationAttribute(NotificationLevel level) { }
    }

    public class CallCompensationAttribute : Attribute {
        public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] a, string[] b) { }
    }

    /// <summary>The host activates a service by the port and operation named here.</summary>
    public class StaticSubscriptionAttribute : Attribute {
        public readonly string PortName;
        public readonly string Operation;

        public StaticSubscriptionAttribute(int portIndex, string portName, string operation, int a, int b, bool activates) {
            PortName = portName;
            Operation = operation;
        }
    }

    public abstract class SchemaBase {
        public abstract string XmlContent { get; }

        public abstract string[] RootNodes { get; }

        protected abstract object RawSchema { get; set; }
    }

    public abstract class XLANGMessage { }
}

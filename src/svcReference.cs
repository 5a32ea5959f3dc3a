namespace BTSSOAP {
    /// <summary>
    /// Defines the message type whose single part, named "part" at index 0, holds an InsRoot
    /// document; the attribute ties that part name to the schema type and to the wrapper class
    /// created below, and gives the namespace-qualified root name used to identify the message.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "BTSSOAP.Sch_InsSQL.InsRoot", new System.Type[] {
            typeof(BTSSOAP.Sch_InsSQL.InsRoot)}, new string[] {
            "part"}, new System.Type[] {
            typeof(BTSSOAP.__BTSSOAP_Sch_InsSQL_InsRoot__)}, 0, "http://www.sample-soap.example/sample/soap#InsRoot")]
    public sealed class __messagetype_BTSSOAP_Sch_InsSQL_InsRoot : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Typed handle on the one part; it stays null until __CreatePartWrappers runs from the
        // constructor.
        public __BTSSOAP_Sch_InsSQL_InsRoot__ part;
        
        // Builds the wrapper and registers it with the base message under the same name and index
        // that the attribute declares, so the typed field and the base message's part list refer
        // to one object.
        private void __CreatePartWrappers() {
            this.part = new __BTSSOAP_Sch_InsSQL_InsRoot__(this, "part", 0);
            base.AddPart("part", 0, this.part);
        }
        
        // The base constructor runs first, so the message's name and context exist before any part
        // is attached to it.
        public __messagetype_BTSSOAP_Sch_InsSQL_InsRoot(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Same single-part layout as the InsRoot message, here carrying a ResRoot document.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "BTSSOAP.Sch_InsSQL.ResRoot", new System.Type[] {
            typeof(BTSSOAP.Sch_InsSQL.ResRoot)}, new string[] {
            "part"}, new System.Type[] {
            typeof(BTSSOAP.__BTSSOAP_Sch_InsSQL_ResRoot__)}, 0, "http://www.sample-soap.example/sample/soap#ResRoot")]
    public sealed class __messagetype_BTSSOAP_Sch_InsSQL_ResRoot : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __BTSSOAP_Sch_InsSQL_ResRoot__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __BTSSOAP_Sch_InsSQL_ResRoot__(this, "part", 0);
            base.AddPart("part", 0, this.part);
        }
        
        public __messagetype_BTSSOAP_Sch_InsSQL_ResRoot(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Same layout again, but the part holds a plain .NET string rather than an XML document.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "System.String", new System.Type[] {
            typeof(System.String)}, new string[] {
            "part"}, new System.Type[] {
            typeof(BTSSOAP.__System_String__)}, 0, "string")]
    public sealed class __messagetype_System_String : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __System_String__ part;
        
        private void __CreatePartWrappers() {
            this.part = new __System_String__(this, "part", 0);
            base.AddPart("part", 0, this.part);
        }
        
        public __messagetype_System_String(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Adds no members: all reading and writing of the XML content comes from XSDPart, and the
    /// message, name and index are passed straight through.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __BTSSOAP_Sch_InsSQL_InsRoot__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __BTSSOAP_Sch_InsSQL_InsRoot__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
    
    [System.SerializableAttribute()]
    public sealed class __BTSSOAP_Sch_InsSQL_ResRoot__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __BTSSOAP_Sch_InsSQL_ResRoot__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
    }
    
    /// <summary>
    /// A .NET part for strings; the attribute supplies an inline schema declaring a nillable string
    /// element named "string", so the value has an XML form.
    /// </summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.DotNetPartSchemaAttribute("<?xml version='1.0' encoding='utf-16'?>\n<xs:schema elementFormDefault='qualified' version='mscorlib_x002C__x0020_Version_x003D_2.0.0.0_x002C__x0020_Culture_x003D_neutral_x002C__x0020_PublicKeyToken_x003D_b77a5c561934e089' id='System.String' xmlns:xs='http://www.w3.org/2001/XMLSchema'>\n  <xs:element name='string' nillable='true' type='xs:string' />\n</xs:schema>", "string", null, typeof(string), "")]
    public sealed class __System_String__ : Microsoft.XLANGs.Core.DotNetPart {
        
        public __System_String__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Reports string as the part's runtime type, matching the static PartType below.
        /// </summary>
        public override System.Type Type {
            get {
                return typeof(string);
            }
        }
        
        public string TypedValue {
            get {
                // Asks the base part for its content as a string and casts the result.
                return ((string)(this.RetrieveAs(typeof(string))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        /// <summary>
        /// Differs from TypedValue only on read, where RetrieveForWriteAs is used; both setters
        /// load the new value the same way.
        /// </summary>
        public string WriteableTypedValue {
            get {
                return ((string)(this.RetrieveForWriteAs(typeof(string))));
            }
            set {
                this.LoadFrom(value);
            }
        }

        /// <summary>
        /// Exposes the part type without needing an instance.
        /// </summary>
        public static System.Type PartType {
            get {
                return typeof(string);
            }
        }
    }
    
    /// <summary>
    /// Empty holder class; the attribute marks it as not exportable to BPEL.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    public sealed class _MODULE_PROXY_ {
        
        public _MODULE_PROXY_() {
        }
    }
}

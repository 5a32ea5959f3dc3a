/*
 * Declares a public request-response port type with one operation, SQLInsItem, that sends an
 * InsRoot message and receives a ResRoot message. It uses the same message types as
 * PublicWebType's InsItem but declares no faults.
 */
namespace BTSSOAP {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    [PortTypeOperation(@"SQLInsItem", new System.Type[] {typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_InsRoot), typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_ResRoot)}, new string[] { })]
    [PortType(EXLangSAccess.ePublic,"")]
    [Serializable]
    public sealed class StorageToSQLType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        // The empty Type array and empty string array give this operation no fault messages,
        // matching the empty fault list in the class attribute.
        public static Microsoft.XLANGs.Core.OperationInfo SQLInsItem = new Microsoft.XLANGs.Core.OperationInfo(@"SQLInsItem",System.Web.Services.Description.OperationFlow.RequestResponse , typeof(BTSSOAP.StorageToSQLType), typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_InsRoot), typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_ResRoot), new System.Type[] { }, new string[] { });
        
        public StorageToSQLType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public StorageToSQLType(BTSSOAP.StorageToSQLType p) : 
                base(p) {
        }
        
        // Copies through the copy constructor so the duplicate keeps the StorageToSQLType type.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new BTSSOAP.StorageToSQLType(this);
        }
        
        // Returns a new single-entry table on each read, mapping SQLInsItem to the shared static
        // OperationInfo.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht[@"SQLInsItem"] = SQLInsItem;
                return ht;
            }
        }
    }
}

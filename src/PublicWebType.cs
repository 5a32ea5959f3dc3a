/*
 * Declares a public request-response port type whose single operation, InsItem, takes an InsRoot
 * message from the Sch_InsSQL schema, answers with a ResRoot message, and may instead return a
 * string message as the fault named ReturnFault. The operation is described both in the
 * PortTypeOperation attribute and in the static InsItem field, and both list the same message
 * types and fault name.
 */
namespace BTSSOAP {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    [PortTypeOperation(@"InsItem", new System.Type[] {typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_InsRoot), typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_ResRoot), typeof(BTSSOAP.__messagetype_System_String)}, new string[] {@"ReturnFault"})]
    [PortType(EXLangSAccess.ePublic,"")]
    [Serializable]
    public sealed class PublicWebType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public static Microsoft.XLANGs.Core.OperationInfo InsItem = new Microsoft.XLANGs.Core.OperationInfo(@"InsItem",System.Web.Services.Description.OperationFlow.RequestResponse , typeof(BTSSOAP.PublicWebType), typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_InsRoot), typeof(BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_ResRoot), new System.Type[] {typeof(BTSSOAP.__messagetype_System_String)}, new string[] {@"ReturnFault"});
        
        public PublicWebType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor; Clone depends on it to build a duplicate.
        public PublicWebType(BTSSOAP.PublicWebType p) : 
                base(p) {
        }
        
        // Builds the copy through the copy constructor, so the result is a PublicWebType rather
        // than a bare base port.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new BTSSOAP.PublicWebType(this);
        }
        
        // Creates a new Hashtable on every read, keyed by operation name. Changing the returned
        // table does not affect later reads, but its value is the same static InsItem object each
        // time.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht[@"InsItem"] = InsItem;
                return ht;
            }
        }
    }
}

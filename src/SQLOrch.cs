/*
 * Receives an InsRoot request on the implemented AddressbookWS port and forwards it unchanged over
 * the StorageToSQL request-response port. It then waits inside a scope for the ResRoot reply and
 * returns that reply as the web response. If the scope raises a System.Exception, a catch segment
 * sends a string fault to the caller and terminates the instance. The work is split into four
 * resumable segments, each a switch over its Progress value; three nested contexts in _stateMgrs
 * (root, body, scope) carry the subscriptions and messages the segments pass between them.
 * Segment0 starts the body (segment1), which starts the scope (segment2), and each finished child
 * calls PredecessorDone on its parent segment so that the parent resumes where it returned
 * Blocked.
 */
namespace BTSSOAP {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// These attributes declare the two ports in the same order as _portInfo: AddressbookWS is
    /// implemented and StorageToSQL is used. They also declare an empty call tree and one
    /// activating static subscription on AddressbookWS's InsItem operation, which
    /// StaticSubscriptionsInformation repeats at run time.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements,
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses}, new System.Type[] {
        typeof(BTSSOAP.PublicWebType),
        typeof(BTSSOAP.StorageToSQLType)}, new string[] {
        "AddressbookWS",
        "StorageToSQL"}, new System.Type[] {
        null,
        null})]
    [Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new System.Type[] {
        }, new System.Type[] {
        }, new System.Type[] {
        })]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "AddressbookWS", "InsItem", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [System.SerializableAttribute()]
    internal sealed class SQLOrch : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        // Holds the shape tree of the process: the receive, the send, the scope with its reply
        // receive, the catch with its construct, send and terminate, and the final send. It also
        // holds tracking metadata that ties each ShapeID to the messages and schemas it touches.
        // These ShapeIDs are the same GUIDs used in __eventLocations, so a change to a shape has
        // to keep both in step.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerD" +
            "ata\'>      <shapeType>RootShape</shapeType>      <ShapeID>42418d98-8f8d-4954-bd8d-c" +
            "4a108b764dc</ShapeID>      \n<children>                          \n<ShapeInfo>      <s" +
            "hapeType>ReceiveShape</shapeType>      <ShapeID>0dc9fc90-7ca7-46b2-aef9-d80ef3baa2d6<" +
            "/ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeT" +
            "ext>Receive InMsg</shapeText>                  \n<children>                </children>" +
            "\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>SendShape</" +
            "shapeType>      <ShapeID>91992350-74f1-40ce-9294-62bd1a458b8d</ShapeID>      <Parent" +
            "Link>ServiceBody_Statement</ParentLink>                <shapeText>Send InMsg</shapeT" +
            "ext>                  \n<children>                </children>\n  </ShapeInfo>\n        " +
            "                    \n<ShapeInfo>      <shapeType>ScopeShape</shapeType>      <Shape" +
            "ID>91dc80cb-044c-4975-9c82-b274b9965162</ShapeID>      <ParentLink>ServiceBody_Stat" +
            "ement</ParentLink>                <shapeText>Try OutMsg</shapeText>                 " +
            " \n<children>                          \n<ShapeInfo>      <shapeType>ReceiveShape</sha" +
            "peType>      <ShapeID>f5256078-f2cc-4fcf-a52e-98d6fd6752b6</ShapeID>      <ParentLink>C" +
            "omplexStatement_Statement</ParentLink>                <shapeText>Receive OutMsg</sha" +
            "peText>                  \n<children>                </children>\n  </ShapeInfo>\n       " +
            "                     \n<ShapeInfo>      <shapeType>CatchShape</shapeType>      <ShapeID" +
            ">93414d5e-e79a-469f-b6f3-db8d3cee42b3</ShapeID>      <ParentLink>Scope_Catch</ParentLin" +
            "k>                <shapeText>System.Exception</shapeText>                      <Ex" +
            "ceptionType>System.Exception</ExceptionType>            \n<children>                 " +
            "         \n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>8a8e42ce-b9" +
            "88-4cca-b36e-3739251871ef</ShapeID>      <ParentLink>Catch_Statement</ParentLink>         " +
            "       <shapeText>Construct FailureMsg</shapeText>                  \n<children>     " +
            "                     \n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType> " +
            "     <ShapeID>b4eb2528-e044-4cba-beea-0b5b286a6f8c</ShapeID>      <ParentLink>Complex" +
            "Statement_Statement</ParentLink>                <shapeText>MessageAssignment_1</sh" +
            "apeText>                  \n<children>                </children>\n  </ShapeInfo>\n     " +
            "                       \n<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <Sha" +
            "peID>ec63f2c5-f7d4-4cca-a593-15aaac1010fa</ShapeID>      <ParentLink>Construct_MessageRef" +
            "</ParentLink>                  \n<children>                </children>\n  </ShapeInfo>\n        " +
            "          </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <sh" +
            "apeType>SendShape</shapeType>      <ShapeID>e23e4c3e-8528-4dd9-9c23-75318049abd7</ShapeI" +
            "D>      <ParentLink>Catch_Statement</ParentLink>                <shapeText>Send Fail" +
            "ureMsg</shapeText>                  \n<children>                </children>\n  </ShapeI" +
            "nfo>\n                            \n<ShapeInfo>      <shapeType>TerminateShape</shapeType> " +
            "     <ShapeID>e93fafbc-462c-42fe-b160-477566b21fa3</ShapeID>      <ParentLink>Catch_Stat" +
            "ement</ParentLink>                <shapeText>Terminate</shapeText>                  " +
            "\n<children>                </children>\n  </ShapeInfo>\n                  </children>" +
            "\n  </ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                   " +
            "         \n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>5fe445d0-1235-4dc0-830d-3a8200eb9faf</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>           " +
            "     <shapeText>Send OutMsg</shapeText>                  \n<children>                <" +
            "/children>\n  </ShapeInfo>\n                  </children>\n  </ProcessFlow>\n<Metadata>\n\n<" +
            "TrkMetadata>\n<ActionName>\'SQLOrch\'</ActionName><IsAtomic>0</IsAtomic><Line>234</Li" +
            "ne><Position>14</Position><ShapeID>\'e211a116-cb8b-44e7-a052-0de295aa0001\'</ShapeID>\n" +
            "</TrkMetadata>\n\n<TrkMetadata>\n<Line>247</Line><Position>22</Position><ShapeID>\'0dc" +
            "9fc90-7ca7-46b2-aef9-d80ef3baa2d6\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>InMsg</name><" +
            "part>part</part><schema>BTSSOAP.Sch_InsSQL+InsRoot</schema><direction>Out</direction><" +
            "/MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>249</Line><Position>13</" +
            "Position><ShapeID>\'91992350-74f1-40ce-9294-62bd1a458b8d\'</ShapeID>\n<Messages>\n\t<MsgI" +
            "nfo><name>InMsg</name><part>part</part><schema>BTSSOAP.Sch_InsSQL+InsRoot</schema>" +
            "<direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Act" +
            "ionName>\'??__scope33\'</ActionName><IsAtomic>0</IsAtomic><Line>251</Line><Position>13<" +
            "/Position><ShapeID>\'91dc80cb-044c-4975-9c82-b274b9965162\'</ShapeID>\n<Messages>\n</Messa" +
            "ges>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>256</Line><Position>21</Position><ShapeID>" +
            "\'f5256078-f2cc-4fcf-a52e-98d6fd6752b6\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>OutMsg</na" +
            "me><part>part</part><schema>BTSSOAP.Sch_InsSQL+ResRoot</schema><direction>Out</directi" +
            "on></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>261</Line><Position>21" +
            "</Position><ShapeID>\'93414d5e-e79a-469f-b6f3-db8d3cee42b3\'</ShapeID>\n<Messages>\n</Messag" +
            "es>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>264</Line><Position>25</Position><ShapeID>\'8" +
            "a8e42ce-b988-4cca-b36e-3739251871ef\'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n" +
            "<TrkMetadata>\n<Line>270</Line><Position>25</Position><ShapeID>\'e23e4c3e-8528-4dd9-9c23" +
            "-75318049abd7\'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>27" +
            "2</Line><Position>25</Position><ShapeID>\'e93fafbc-462c-42fe-b160-477566b21fa3\'</ShapeID" +
            ">\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>277</Line><Position>13</Po" +
            "sition><ShapeID>\'5fe445d0-1235-4dc0-830d-3a8200eb9faf\'</ShapeID>\n<Messages>\n\t<MsgInfo>" +
            "<name>OutMsg</name><part>part</part><schema>BTSSOAP.Sch_InsSQL+ResRoot</schema><direct" +
            "ion>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";

        // Holds the designer model that odXml returns: both port types with their operations and
        // message refs, where InsItem also has a ReturnFault of System.String. It also holds the
        // three message declarations and the service body shapes. The MessageAssignment expression
        // here is the same concatenation that segment3 performs in case 3.
        private const string _symODXML = "\n<?xml version=\'1.0\' encoding=\'utf-8\' standalone=\'yes\'?>\n<om:MetaModel MajorVersion=\'1\' Minor" +
            "Version=\'3\' Core=\'2b131234-7959-458d-834f-2dc0769ce683\' ScheduleModel=\'66366196-361d-448" +
            "d-976f-cab5e87496d2\' xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData\'>\n  " +
            "  <om:Element Type=\'Module\' OID=\'86018295-6f89-4be1-8def-34762fcd24d1\' LowerBound=\'1.1\'" +
            " HigherBound=\'66.1\'>\n        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n       " +
            " <om:Property Name=\'Name\' Value=\'BTSSOAP\' />\n        <om:Property Name=\'Signal\' Value=" +
            "\'False\' />\n        <om:Element Type=\'PortType\' OID=\'287e3f92-911b-4836-96ed-cfeb651192" +
            "39\' ParentLink=\'Module_PortType\' LowerBound=\'4.1\' HigherBound=\'11.1\'>\n            <om:Pro" +
            "perty Name=\'Synchronous\' Value=\'True\' />\n            <om:Property Name=\'TypeModifier\' Val" +
            "ue=\'Public\' />\n            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n            <" +
            "om:Property Name=\'Name\' Value=\'StorageToSQLType\' />\n            <om:Property Name=\'Signa" +
            "l\' Value=\'False\' />\n            <om:Element Type=\'OperationDeclaration\' OID=\'b38ebf28-270" +
            "5-4671-ab1a-0380a926ffa2\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'6.1\' Hi" +
            "gherBound=\'10.1\'>\n                <om:Property Name=\'OperationType\' Value=\'RequestResponse" +
            "\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n               " +
            " <om:Property Name=\'Name\' Value=\'SQLInsItem\' />\n                <om:Property Name=\'Signal\'" +
            " Value=\'True\' />\n                <om:Element Type=\'MessageRef\' OID=\'10882201-a608-44c8-9f62" +
            "-7cdfa2ad3f46\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'8.13\' Hig" +
            "herBound=\'8.31\'>\n                    <om:Property Name=\'Ref\' Value=\'BTSSOAP.Sch_InsSQL.Ins" +
            "Root\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n          " +
            "          <om:Property Name=\'Name\' Value=\'Request\' />\n                    <om:Property Na" +
            "me=\'Signal\' Value=\'True\' />\n                </om:Element>\n                <om:Element Type=" +
            "\'MessageRef\' OID=\'2607e144-1fb3-4a27-80b4-aad068c9ed0f\' ParentLink=\'OperationDeclaration_Re" +
            "sponseMessageRef\' LowerBound=\'8.33\' HigherBound=\'8.51\'>\n                    <om:Property Nam" +
            "e=\'Ref\' Value=\'BTSSOAP.Sch_InsSQL.ResRoot\' />\n                    <om:Property Name=\'Report" +
            "ToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Response\' />\n" +
            "                    <om:Property Name=\'Signal\' Value=\'False\' />\n                </om:Elemen" +
            "t>\n            </om:Element>\n        </om:Element>\n        <om:Element Type=\'PortType\' OI" +
            "D=\'25b4f00f-ba52-4e6c-aaa7-5f9653b9feb2\' ParentLink=\'Module_PortType\' LowerBound=\'11.1\' Hi" +
            "gherBound=\'18.1\'>\n            <om:Property Name=\'Synchronous\' Value=\'True\' />\n            <" +
            "om:Property Name=\'TypeModifier\' Value=\'Public\' />\n            <om:Property Name=\'ReportToAna" +
            "lyst\' Value=\'True\' />\n            <om:Property Name=\'Name\' Value=\'PublicWebType\' />\n        " +
            "    <om:Property Name=\'Signal\' Value=\'False\' />\n            <om:Element Type=\'OperationD" +
            "eclaration\' OID=\'1101e026-9991-4cbc-b02b-da31906022d2\' ParentLink=\'PortType_OperationDeclara" +
            "tion\' LowerBound=\'13.1\' HigherBound=\'17.1\'>\n                <om:Property Name=\'OperationType" +
            "\' Value=\'RequestResponse\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'Tru" +
            "e\' />\n                <om:Property Name=\'Name\' Value=\'InsItem\' />\n                <om:Property" +
            " Name=\'Signal\' Value=\'True\' />\n                <om:Element Type=\'MessageRef\' OID=\'839e617e-f" +
            "7ff-48cf-b42e-0f512fe14579\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=" +
            "\'15.13\' HigherBound=\'15.31\'>\n                    <om:Property Name=\'Ref\' Value=\'BTSSOAP.Sch_" +
            "InsSQL.InsRoot\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n  " +
            "                  <om:Property Name=\'Name\' Value=\'Request\' />\n                    <om:Proper" +
            "ty Name=\'Signal\' Value=\'False\' />\n                </om:Element>\n                <om:Element" +
            " Type=\'MessageRef\' OID=\'64814e4d-d26f-4094-82a3-91b22bb09189\' ParentLink=\'OperationDeclarati" +
            "on_FaultMessageRef\' LowerBound=\'15.53\' HigherBound=\'15.80\'>\n                    <om:Property" +
            " Name=\'Ref\' Value=\'System.String\' />\n                    <om:Property Name=\'ReportToAnalyst\'" +
            " Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'ReturnFault\' />\n        " +
            "            <om:Property Name=\'Signal\' Value=\'True\' />\n                </om:Element>\n     " +
            "           <om:Element Type=\'MessageRef\' OID=\'08304dc5-ed07-4bea-8c0f-e5d9576ec89f\' ParentLi" +
            "nk=\'OperationDeclaration_ResponseMessageRef\' LowerBound=\'15.33\' HigherBound=\'15.51\'>\n        " +
            "            <om:Property Name=\'Ref\' Value=\'BTSSOAP.Sch_InsSQL.ResRoot\' />\n                  " +
            "  <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Nam" +
            "e=\'Name\' Value=\'Response\' />\n                    <om:Property Name=\'Signal\' Value=\'False\' />" +
            "\n                </om:Element>\n            </om:Element>\n        </om:Element>\n        <om:" +
            "Element Type=\'ServiceDeclaration\' OID=\'39901bb5-4060-4f95-844b-6f2110e30564\' ParentLink=" +
            "\'Module_ServiceDeclaration\' LowerBound=\'18.1\' HigherBound=\'65.1\'>\n            <om:Property " +
            "Name=\'InitializedTransactionType\' Value=\'False\' />\n            <om:Property Name=\'IsInvo" +
            "kable\' Value=\'False\' />\n            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n            <om:Property Na" +
            "me=\'Name\' Value=\'SQLOrch\' />\n            <om:Property Name=\'Signal\' Value=\'True\' />\n     " +
            "       <om:Element Type=\'MessageDeclaration\' OID=\'eec98994-f9e1-4082-b020-d7d48c1b1787\' P" +
            "arentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'26.1\' HigherBound=\'27.1\'>\n   " +
            "             <om:Property Name=\'Type\' Value=\'BTSSOAP.Sch_InsSQL.InsRoot\' />\n             " +
            "   <om:Property Name=\'ParamDirection\' Value=\'In\' />\n                <om:Property Name=" +
            "\'ReportToAnalyst\' Value=\'True\' />\n                <om:Property Name=\'Name\' Value=\'InMsg\' />\n" +
            "                <om:Property Name=\'Signal\' Value=\'True\' />\n            </om:Element>\n       " +
            "     <om:Element Type=\'MessageDeclaration\' OID=\'ce2ff545-217c-47d3-88c2-5ff3273f7f3d\' Pare" +
            "ntLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=\'27.1\' HigherBound=\'28.1\'>\n      " +
            "          <om:Property Name=\'Type\' Value=\'BTSSOAP.Sch_InsSQL.ResRoot\' />\n                <om" +
            ":Property Name=\'ParamDirection\' Value=\'In\' />\n                <om:Property Name=\'ReportToAn" +
            "alyst\' Value=\'True\' />\n                <om:Property Name=\'Name\' Value=\'OutMsg\' />\n               " +
            " <om:Property Name=\'Signal\' Value=\'True\' />\n            </om:Element>\n            <om:Element" +
            " Type=\'MessageDeclaration\' OID=\'b879207c-0c48-4730-9066-6d8c9dbd58b2\' ParentLink=\'ServiceDe" +
            "claration_MessageDeclaration\' LowerBound=\'28.1\' HigherBound=\'29.1\'>\n                <om:Prop" +
            "erty Name=\'Type\' Value=\'System.String\' />\n                <om:Property Name=\'ParamDirection" +
            "\' Value=\'In\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n            " +
            "    <om:Property Name=\'Name\' Value=\'FailureMsg\' />\n                <om:Property Name=\'Signa" +
            "l\' Value=\'True\' />\n            </om:Element>\n            <om:Element Type=\'ServiceBody\' OID=" +
            "\'42418d98-8f8d-4954-bd8d-c4a108b764dc\' ParentLink=\'ServiceDeclaration_ServiceBody\'>\n         " +
            "       <om:Property Name=\'Signal\' Value=\'False\' />\n                <om:Element Type=\'Rec" +
            "eive\' OID=\'0dc9fc90-7ca7-46b2-aef9-d80ef3baa2d6\' ParentLink=\'ServiceBody_Statement\' LowerB" +
            "ound=\'31.1\' HigherBound=\'33.1\'>\n                    <om:Property Name=\'Activate\' Value=\'True\'" +
            " />\n                    <om:Property Name=\'PortName\' Value=\'AddressbookWS\' />\n              " +
            "      <om:Property Name=\'MessageName\' Value=\'InMsg\' />\n                    <om:Property Name" +
            "=\'OperationName\' Value=\'InsItem\' />\n                    <om:Property Name=\'OperationMessage" +
            "Name\' Value=\'Request\' />\n                    <om:Property Name=\'ReportToAnalyst\' Value=\'True" +
            "\' />\n                    <om:Property Name=\'Name\' Value=\'Receive InMsg\' />\n                 " +
            "   <om:Property Name=\'Signal\' Value=\'True\' />\n                </om:Element>\n                " +
            "<om:Element Type=\'Send\' OID=\'91992350-74f1-40ce-9294-62bd1a458b8d\' ParentLink=\'ServiceBody_St" +
            "atement\' LowerBound=\'33.1\' HigherBound=\'35.1\'>\n                    <om:Property Name=\'PortNam" +
            "e\' Value=\'StorageToSQL\' />\n                    <om:Property Name=\'MessageName\' Value=\'InMsg\' />" +
            "\n                    <om:Property Name=\'OperationName\' Value=\'SQLInsItem\' />\n               " +
            "     <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n                    <om:Prope" +
            "rty Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value" +
            "=\'Send InMsg\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n               " +
            " </om:Element>\n                <om:Element Type=\'Scope\' OID=\'91dc80cb-044c-4975-9c82-b274b996" +
            "5162\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'35.1\' HigherBound=\'61.1\'>\n              " +
            "      <om:Property Name=\'InitializedTransactionType\' Value=\'True\' />\n                    <om:" +
            "Property Name=\'IsSynchronized\' Value=\'False\' />\n                    <om:Property Name=\'Repor" +
            "tToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'Name\' Value=\'Try OutMsg\' />\n " +
            "                   <om:Property Name=\'Signal\' Value=\'False\' />\n                    <om:Elemen" +
            "t Type=\'Receive\' OID=\'f5256078-f2cc-4fcf-a52e-98d6fd6752b6\' ParentLink=\'ComplexStatement_Sta" +
            "tement\' LowerBound=\'40.1\' HigherBound=\'42.1\'>\n                        <om:Property Name=\'Act" +
            "ivate\' Value=\'False\' />\n                        <om:Property Name=\'PortName\' Value=\'StorageT" +
            "oSQL\' />\n                        <om:Property Name=\'MessageName\' Value=\'OutMsg\' />\n           " +
            "             <om:Property Name=\'OperationName\' Value=\'SQLInsItem\' />\n                        <" +
            "om:Property Name=\'OperationMessageName\' Value=\'Response\' />\n                        <om:Prop" +
            "erty Name=\'ReportToAnalyst\' Value=\'True\' />\n                        <om:Property Name=\'Name" +
            "\' Value=\'Receive OutMsg\' />\n                        <om:Property Name=\'Signal\' Value=\'True\' />" +
            "\n                    </om:Element>\n                    <om:Element Type=\'Catch\' OID=\'93414d" +
            "5e-e79a-469f-b6f3-db8d3cee42b3\' ParentLink=\'Scope_Catch\' LowerBound=\'45.1\' HigherBound=\'59.1\'" +
            ">\n                        <om:Property Name=\'ExceptionName\' Value=\'SysException\' />\n        " +
            "                <om:Property Name=\'ExceptionType\' Value=\'System.Exception\' />\n               " +
            "         <om:Property Name=\'IsFaultMessage\' Value=\'False\' />\n                        <om:Prop" +
            "erty Name=\'ReportToAnalyst\' Value=\'True\' />\n                        <om:Property Name=\'Name" +
            "\' Value=\'System.Exception\' />\n                        <om:Property Name=\'Signal\' Value=\'True" +
            "\' />\n                        <om:Element Type=\'Construct\' OID=\'8a8e42ce-b988-4cca-b36e-373925" +
            "1871ef\' ParentLink=\'Catch_Statement\' LowerBound=\'48.1\' HigherBound=\'54.1\'>\n                " +
            "            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                            <" +
            "om:Property Name=\'Name\' Value=\'Construct FailureMsg\' />\n                            <om:P" +
            "roperty Name=\'Signal\' Value=\'True\' />\n                            <om:Element Type=\'Message" +
            "Assignment\' OID=\'b4eb2528-e044-4cba-beea-0b5b286a6f8c\' ParentLink=\'ComplexStatement_Statemen" +
            "t\' LowerBound=\'51.1\' HigherBound=\'53.1\'>\n                                <om:Property Name" +
            "=\'Expression\' Value=\'FailureMsg=&quot;&gt;&gt;&gt; My Catch Error Info:&quot;+SysException.Mess" +
            "age;\' />\n                                <om:Property Name=\'ReportToAnalyst\' Value=\'False\' /" +
            ">\n                                <om:Property Name=\'Name\' Value=\'MessageAssignment_1\' />\n " +
            "                               <om:Property Name=\'Signal\' Value=\'True\' />\n                 " +
            "           </om:Element>\n                            <om:Element Type=\'MessageRef\' OID=\'ec63" +
            "f2c5-f7d4-4cca-a593-15aaac1010fa\' ParentLink=\'Construct_MessageRef\' LowerBound=\'49.35\' Highe" +
            "rBound=\'49.45\'>\n                                <om:Property Name=\'Ref\' Value=\'FailureMsg\' " +
            "/>\n                                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n      " +
            "                          <om:Property Name=\'Signal\' Value=\'False\' />\n                    " +
            "        </om:Element>\n                        </om:Element>\n                        <om:Element" +
            " Type=\'Send\' OID=\'e23e4c3e-8528-4dd9-9c23-75318049abd7\' ParentLink=\'Catch_Statement\' LowerBound=" +
            "\'54.1\' HigherBound=\'56.1\'>\n                            <om:Property Name=\'PortName\' Value=\'Ad" +
            "dressbookWS\' />\n                            <om:Property Name=\'MessageName\' Value=\'FailureMs" +
            "g\' />\n                            <om:Property Name=\'OperationName\' Value=\'InsItem\' />\n        " +
            "                    <om:Property Name=\'OperationMessageName\' Value=\'ReturnFault\' />\n            " +
            "                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                          " +
            "  <om:Property Name=\'Name\' Value=\'Send FailureMsg\' />\n                            <om:Propert" +
            "y Name=\'Signal\' Value=\'True\' />\n                        </om:Element>\n                        <" +
            "om:Element Type=\'Terminate\' OID=\'e93fafbc-462c-42fe-b160-477566b21fa3\' ParentLink=\'Catch_Statem" +
            "ent\' LowerBound=\'56.1\' HigherBound=\'58.1\'>\n                            <om:Property Name=\'Erro" +
            "rMessage\' Value=\'SysException.Message;\' />\n                            <om:Property Name=\'Rep" +
            "ortToAnalyst\' Value=\'True\' />\n                            <om:Property Name=\'Name\' Value=\'Term" +
            "inate\' />\n                            <om:Property Name=\'Signal\' Value=\'False\' />\n              " +
            "          </om:Element>\n                    </om:Element>\n                </om:Element>\n       " +
            "         <om:Element Type=\'Send\' OID=\'5fe445d0-1235-4dc0-830d-3a8200eb9faf\' ParentLink=\'Service" +
            "Body_Statement\' LowerBound=\'61.1\' HigherBound=\'63.1\'>\n                    <om:Property Name=" +
            "\'PortName\' Value=\'AddressbookWS\' />\n                    <om:Property Name=\'MessageName\' Val" +
            "ue=\'OutMsg\' />\n                    <om:Property Name=\'OperationName\' Value=\'InsItem\' />\n      " +
            "              <om:Property Name=\'OperationMessageName\' Value=\'Response\' />\n                   " +
            " <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n                    <om:Property Name=\'" +
            "Name\' Value=\'Send OutMsg\' />\n                    <om:Property Name=\'Signal\' Value=\'True\' />\n " +
            "               </om:Element>\n            </om:Element>\n            <om:Element Type=\'PortDecla" +
            "ration\' OID=\'e9554d45-7adf-4e5f-b442-4bd1d2ad4598\' ParentLink=\'ServiceDeclaration_PortDeclarati" +
            "on\' LowerBound=\'21.1\' HigherBound=\'24.1\'>\n                <om:Property Name=\'PortModifier\' Val" +
            "ue=\'Uses\' />\n                <om:Property Name=\'Orientation\' Value=\'Right\' />\n               " +
            " <om:Property Name=\'PortIndex\' Value=\'9\' />\n                <om:Property Name=\'IsWebPort\' Valu" +
            "e=\'False\' />\n                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n            " +
            "    <om:Property Name=\'DeliveryNotification\' Value=\'Transmitted\' />\n                <om:Proper" +
            "ty Name=\'Type\' Value=\'BTSSOAP.StorageToSQLType\' />\n                <om:Property Name=\'ParamDire" +
            "ction\' Value=\'In\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n      " +
            "          <om:Property Name=\'Name\' Value=\'StorageToSQL\' />\n                <om:Property Name=" +
            "\'Signal\' Value=\'True\' />\n                <om:Element Type=\'LogicalBindingAttribute\' OID=\'ee31fa" +
            "a5-a6ee-4e78-9ca4-a52923890978\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'21.1\' High" +
            "erBound=\'22.1\'>\n                    <om:Property Name=\'Signal\' Value=\'False\' />\n               " +
            " </om:Element>\n            </om:Element>\n            <om:Element Type=\'PortDeclaration\' OID=\'cbb" +
            "2cc8b-1eee-4eb5-9cbe-287e07fbf6a5\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'24.1\' H" +
            "igherBound=\'26.1\'>\n                <om:Property Name=\'PortModifier\' Value=\'Implements\' />\n           " +
            "     <om:Property Name=\'Orientation\' Value=\'Left\' />\n                <om:Property Name=\'PortIndex\' " +
            "Value=\'0\' />\n                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n                <om:Property N" +
            "ame=\'OrderedDelivery\' Value=\'False\' />\n                <om:Property Name=\'DeliveryNotification\' Value=\'None\' " +
            "/>\n                <om:Property Name=\'Type\' Value=\'BTSSOAP.PublicWebType\' />\n                <om:Propert" +
            "y Name=\'ParamDirection\' Value=\'In\' />\n                <om:Property Name=\'ReportToAnalyst\' Value=\'True\'" +
            " />\n                <om:Property Name=\'Name\' Value=\'AddressbookWS\' />\n                <om:Property Name=" +
            "\'Signal\' Value=\'True\' />\n                <om:Element Type=\'LogicalBindingAttribute\' OID=\'c490a0f2-6" +
            "6c1-4ad0-9837-7dcbb1f313bc\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'24.1\' HigherBound=" +
            "\'25.1\'>\n                    <om:Property Name=\'Signal\' Value=\'False\' />\n                </om:Ele" +
            "ment>\n            </om:Element>\n        </om:Element>\n    </om:Element>\n</om:MetaModel>\n";

        internal bool IsExeced;

        // The service identity is hashed from the type itself, so every instance shares it. Static
        // field initializers run before the static constructor body, so this value is already set
        // when CacheStaticState receives it.
        private static System.Guid _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(BTSSOAP.SQLOrch));

        // Activation subscription IDs are held statically behind ActivationSubGuids. Segment0
        // reads element 0 to build the activation subscription wrapper, so the array must be
        // filled before the first segment runs; otherwise that read throws.
        private static volatile System.Guid[] _activationSubIds = null;
        
        // This is the implemented, receiving port. Segment0 creates it with index 0, which matches
        // _portInfo[0]. Segment1 closes it and sets it to null right after the web response is
        // sent.
        [Microsoft.XLANGs.Core.UserVariableAttribute("AddressbookWS")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        internal BTSSOAP.PublicWebType AddressbookWS;
        
        // This is the used, sending port toward storage, with index 1 in _portInfo. Segment0
        // creates it, and segment1 closes it and sets it to null once the scope that receives its
        // reply has finished.
        [Microsoft.XLANGs.Core.UserVariableAttribute("StorageToSQL")]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        [Microsoft.XLANGs.BaseTypes.DeliveryNotificationAttribute(Microsoft.XLANGs.BaseTypes.DeliveryNotificationAttribute.NotificationLevel.Transmitted)]
        internal BTSSOAP.StorageToSQLType StorageToSQL;

        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        public static readonly bool __execable = false;
        
        // Convoy set IDs are kept statically behind ConvoySetGuids, so every instance of this
        // service shares them.
        private static System.Guid[] _convoySetIds;

        // StaleStateLock returns this single static object, so all instances of this service share
        // one lock.
        private static object _lockIdentity = new object();
        
        // Stays null because the service declares no correlation types; CorrelationTypes returns
        // it as it is.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // The order of these entries matters: indices 0 and 1 are the same indices passed to the
        // port constructors in segment0 and read by PortsInformation and
        // StaticSubscriptionsInformation. GetField searches NonPublic | Instance because both port
        // fields are internal instance fields. Renaming a field, or making it public, would make
        // GetField return null.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                            BTSSOAP.PublicWebType.InsItem}, typeof(BTSSOAP.SQLOrch).GetField("AddressbookWS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(BTSSOAP.SQLOrch), "AddressbookWS"), null),
                new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                            BTSSOAP.StorageToSQLType.SQLInsItem}, typeof(BTSSOAP.SQLOrch).GetField("StorageToSQL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(BTSSOAP.SQLOrch), "StorageToSQL"), null)};
        
        // Each entry is indexed by its first argument. Each shape appears twice, with true for its
        // start event and false for its end event; for example, the first receive shape has entry
        // 1 for its start and entry 2 for its end. The third argument is 1 for body-level shapes,
        // 2 inside the scope and 3 inside the catch. Segments pick entries by fixed index, so
        // inserting an entry shifts every later index used in the segments and in
        // __progressLocations.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "0dc9fc90-7ca7-46b2-aef9-d80ef3baa2d6", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "0dc9fc90-7ca7-46b2-aef9-d80ef3baa2d6", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "91992350-74f1-40ce-9294-62bd1a458b8d", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "91992350-74f1-40ce-9294-62bd1a458b8d", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "91dc80cb-044c-4975-9c82-b274b9965162", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "00000000-0000-0000-0000-000000000000", 2, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "f5256078-f2cc-4fcf-a52e-98d6fd6752b6", 2, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, "f5256078-f2cc-4fcf-a52e-98d6fd6752b6", 2, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, "93414d5e-e79a-469f-b6f3-db8d3cee42b3", 3, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, "8a8e42ce-b988-4cca-b36e-3739251871ef", 3, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, "8a8e42ce-b988-4cca-b36e-3739251871ef", 3, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, "e23e4c3e-8528-4dd9-9c23-75318049abd7", 3, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, "e23e4c3e-8528-4dd9-9c23-75318049abd7", 3, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(14, "e93fafbc-462c-42fe-b160-477566b21fa3", 3, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(15, "93414d5e-e79a-469f-b6f3-db8d3cee42b3", 3, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(16, "91dc80cb-044c-4975-9c82-b274b9965162", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(17, "5fe445d0-1235-4dc0-830d-3a8200eb9faf", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(18, "5fe445d0-1235-4dc0-830d-3a8200eb9faf", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(19, "00000000-0000-0000-0000-000000000000", 1, false)};
        
        // Shared event kinds, by index: 0 is body start, 1 receive start, 2 send start, 3 scope
        // start, 4 catch start, 5 construct start, 6 terminate start, 7 catch end, 8 scope end and
        // 9 body end. End events for receives, sends and the construct are built fresh in each
        // segment instead, so they can carry the message and the port name.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[] {
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Scope),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Catch),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Terminate),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Catch),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Scope),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)};
        // Has one entry for each Progress value of segment0 (cases 0 to 4), giving the
        // __eventLocations index for that step. Entries 3 and 4 point to 19, the body end
        // location.
        public static int[] __progressLocation0 = {
                0,
                0,
                0,
                19,
                19};
        // Has 21 entries for segment1's cases 0 to 20. For example, Progress 7 maps to 3, the
        // start of the send to StorageToSQL, and Progress 12 maps to 16, the scope end location
        // that case 12 fires.
        public static int[] __progressLocation1 = {
                0,
                0,
                1,
                1,
                2,
                3,
                3,
                3,
                4,
                5,
                5,
                5,
                16,
                17,
                17,
                17,
                18,
                19,
                19,
                19,
                19};
        // Has seven entries for segment2's cases 0 to 6, all mapping to the reply receive's start
        // (7) or end (8) location.
        public static int[] __progressLocation2 = {
                7,
                7,
                7,
                8,
                8,
                8,
                8};
        // Has 13 entries for segment3's cases 0 to 12, covering catch locations 9 through 15. For
        // example, Progress 9 maps to 14, the terminate start fired in case 9.
        public static int[] __progressLocation3 = {
                9,
                9,
                10,
                10,
                11,
                12,
                12,
                12,
                13,
                14,
                14,
                15,
                15};
        // The outer index is the segment number, so __progressLocations[s][p] looks up segment s
        // at Progress p. Each row must cover every case of its segment.
        public static int[][] __progressLocations = new int[][] {
                __progressLocation0,
                __progressLocation1,
                __progressLocation2,
                __progressLocation3};
        
        // Has one cached object, which segment2 passes to GetMessageId while it waits for the
        // storage reply.
        private static Microsoft.XLANGs.Core.CachedObject[] _locations;
        
        static SQLOrch() {
            _locations = new Microsoft.XLANGs.Core.CachedObject[1];
            // This GUID is passed as given and is the only entry; segment2 reads it as
            // _locations[0].
            _locations[0] = new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{DED506F7-6B66-462B-8DB6-EAECF9E3A26B}"));
            // Registers this type's static state under _serviceId, which the field initializer has
            // already set.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Builds the per-instance engine state used by both constructors: four segments bound to
        // the segmentN methods, plus three state-manager slots. Only slot 0, the root context, is
        // filled here. Segment0 case 1 fills slot 1 and segment1 case 10 fills slot 2. Every
        // segment rereads the slots on entry, so a slot read before its context exists yields
        // null.
        private void ConstructorHelper() {
            this._segments = new Microsoft.XLANGs.Core.Segment[4];
            this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0);
            this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1);
            this._segments[2] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment2), 1, 2, 2);
            this._segments[3] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment3), 1, 2, 3);
            this._Locks = 0;
            this._rootContext = new BTSSOAP.SQLOrch.__SQLOrch_root_0(this);
            this._stateMgrs = new Microsoft.XLANGs.Core.IStateManager[3];
            this._stateMgrs[0] = this._rootContext;
            // Runs only after the segments and the root context are in place.
            this.FinalConstruct();
        }
        
        // Builds a top-level instance bound to a session and an event tracker.
        public SQLOrch(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "SQLOrch", tracker) {
            this.ConstructorHelper();
        }
        
        // Builds an instance started by a parent service under a call index; the per-instance
        // setup is the same.
        public SQLOrch(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "SQLOrch") {
            this.ConstructorHelper();
        }
        
        // Returns the designer model in _symODXML.
        public override string odXml {
            get {
                return _symODXML;
            }
        }

        // The value is backed by a static field, so a set made through one instance is seen by
        // every instance.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }

        // Returns the same hashed ID as ServiceId, but is reachable without an instance.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        // Returns null because no correlation types are declared.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }

        // Backed by the static _convoySetIds, so the value is shared across instances.
        public override System.Guid[] ConvoySetGuids
        {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        // Returns null because this service declares no static convoy sets.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }
        
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }
        
        // Builds a new Hashtable on every read, keyed by each PortInfo's Name, for example
        // "AddressbookWS" mapped to _portInfo[0]. A caller can change the table without touching
        // _portInfo, but the PortInfo objects inside it are shared.
        public static System.Collections.Hashtable PortsInformation
        {
            get
            {
                System.Collections.Hashtable table = new System.Collections.Hashtable();
                table[_portInfo[0].Name] = _portInfo[0];
                table[_portInfo[1].Name] = _portInfo[1];
                return table;
            }
        }

        // This getter and the two after it each return a new empty array, because this service
        // invokes, calls and execs no other service. This matches the empty ServiceCallTree
        // attribute on the class.
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        // Gives the engine the one static lock object shared by all instances.
        protected override object StaleStateLock
        {
            get
            {
                return _lockIdentity;
            }
        }
        
        // Builds one subscription entry on each read, mirroring the StaticSubscription attribute
        // on the class: the entry names port 0 (AddressbookWS) for the single activating receive.
        public static object[] StaticSubscriptionsInformation {
            get {
                System.Object[] subsInfo = new System.Object [1] ;
                subsInfo[0] = new System.Object [] {
                    _portInfo[0],
                    0,
                    null,
                    -1,
                    true
                };
                return subsInfo;
            }
        }

        // Returns true because the instance is created by the activating receive on AddressbookWS,
        // which segment1 case 3 consumes.
        protected override bool HasActivation
        {
            get
            {
                return true;
            }
        }
        
        // Returns the shared location table that the segments index by fixed numbers.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        // Returns the per-segment map from Progress to location index.
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }

        public override System.Guid ServiceId {
            get {
                return _serviceId;
            }
        }
        
        // The root segment sets up both ports and the activation subscription, then starts the
        // body context and blocks. When segment1 finishes, it calls PredecessorDone on this
        // segment, which resumes at case 3 to clean up and commit the root. Each case returns
        // early with Paused, Blocked or a requested stop condition, and a later call re-enters at
        // the saved Progress.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment __seg = this._segments[0];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0]));
            BTSSOAP.SQLOrch.__SQLOrch_1 __ctx1 = ((BTSSOAP.SQLOrch.__SQLOrch_1)(this._stateMgrs[1]));
            BTSSOAP.SQLOrch.__SQLOrch_root_0 __rootCtx = ((BTSSOAP.SQLOrch.__SQLOrch_root_0)(this._stateMgrs[0]));
            // Progress selects where the segment resumes; the cases then chain with goto, so an
            // uninterrupted run goes from 0 through 4.
            switch (__seg.Progress) {
                case 0:
                    // The indices 1 and 0 are the positions of these ports in _portInfo.
                    this.StorageToSQL = new BTSSOAP.StorageToSQLType(1, this);
                    this.AddressbookWS = new BTSSOAP.PublicWebType(0, this);
                    __context.PrologueCompleted = true;
                    // The activation subscription wrapper is stored on the root context so that
                    // segment1 can wait on it and destroy it after the first message arrives.
                    __rootCtx.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], this.AddressbookWS, this);
                    // PostProgressInc records the step after its work is done; a false result
                    // stops the segment with Paused.
                    if (!this.PostProgressInc(__seg, __context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // If the caller asked to stop once initialized, the segment returns
                    // Initialized here; otherwise it falls straight into case 1.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == 0) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Initialized;
                case 1:
                    // The body context is created and placed in slot 1 before it is started,
                    // because segment1 reads it from _stateMgrs[1].
                    __ctx1 = new BTSSOAP.SQLOrch.__SQLOrch_1(this);
                    this._stateMgrs[1] = __ctx1;
                    if (!this.PostProgressInc(__seg, __context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts the body context, whose InitialSegment is segment1. Progress is set
                    // to 3 before returning Blocked, so the resume that follows segment1's
                    // PredecessorDone enters at the cleanup step.
                    __rootCtx.StartContext(__seg, __ctx1);
                    if (!this.PostProgressInc(__seg, __context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // If the root context is not ready to commit, the segment returns Blocked with
                    // Progress still at 3, so the next run retries this step.
                    if (!__rootCtx.CleanupAndPrepareToCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // The order is: finish the body context, mark the service done, then commit
                    // the root.
                    __ctx1.Finally();
                    this.ServiceDone(__seg, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0])));
                    __rootCtx.OnCommit();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // The body segment carries out the main flow in steps. It receives InMsg, sends it to
        // StorageToSQL and starts the scope, then blocks. When segment2 calls PredecessorDone, it
        // resumes at case 12 to drop the reply subscription and the storage port. It then sends
        // OutMsg back on AddressbookWS, commits the body context and wakes segment0.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope __envelope = null;
            Microsoft.XLANGs.Core.Segment __seg = this._segments[1];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1]));
            BTSSOAP.SQLOrch.__SQLOrch_1 __ctx1 = ((BTSSOAP.SQLOrch.__SQLOrch_1)(this._stateMgrs[1]));
            BTSSOAP.SQLOrch.____scope33_2 __ctx2 = ((BTSSOAP.SQLOrch.____scope33_2)(this._stateMgrs[2]));
            BTSSOAP.SQLOrch.__SQLOrch_root_0 __rootCtx = ((BTSSOAP.SQLOrch.__SQLOrch_root_0)(this._stateMgrs[0]));
            switch (__seg.Progress) {
                case 0:
                    __context.PrologueCompleted = true;
                    if (!this.PostProgressInc(__seg, __context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // PreProgressInc advances Progress before the event fires, so a stop at the
                    // breakpoint below resumes at case 2 and does not fire this event again.
                    if (!this.PreProgressInc(__seg, __context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[0], __eventData[0], this._stateMgrs[1].TrackDataStream);
                    // Under a debugger the segment returns InBreakpoint after each tracked event;
                    // without one, it moves straight to the next case.
                    if (!this.IsDebugged) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    if (!this.PreProgressInc(__seg, __context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[1], __eventData[1], this._stateMgrs[1].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                    // This case has no PreProgressInc, so returning Blocked leaves Progress at 3
                    // and the message fetch is tried again on the next run.
                    if (!this.AddressbookWS.GetMessageId(__rootCtx.__subWrapper0.getSubscription(this), __seg, __ctx1, out __envelope)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Any earlier InMsg is unreferenced before it is replaced, which keeps the
                    // reference count balanced if this case runs more than once.
                    if (__ctx1.__InMsg != null) {
                        __ctx1.UnrefMessage(__ctx1.__InMsg);
                    }
                    // A new InsRoot message object named InMsg is created in the body context,
                    // referenced, and then filled from the envelope by ReceiveMessage.
                    __ctx1.__InMsg = new BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_InsRoot("InMsg", __ctx1);
                    __ctx1.RefMessage(__ctx1.__InMsg);
                    this.AddressbookWS.ReceiveMessage(0, __envelope, __ctx1.__InMsg, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), __seg);
                    // The activation subscription has delivered its one message and is not
                    // needed again, so it is torn down like the response subscription.
                    if (((__rootCtx != null) 
                                && (__rootCtx.__subWrapper0 != null))) {
                        __rootCtx.__subWrapper0.Destroy(this, __rootCtx);
                        __rootCtx.__subWrapper0 = null;
                    }
                    if (!this.PostProgressInc(__seg, __context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(__seg, __context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The receive end event is built here, not taken from __eventData, so that it
                    // can carry the received message and the port name.
                    Microsoft.XLANGs.RuntimeTypes.EventData __optInfo0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __optInfo0.Messages.Add(__ctx1.__InMsg);
                    __optInfo0.PortName = "AddressbookWS";
                    this.Tracker.FireEvent(__eventLocations[2], __optInfo0, this._stateMgrs[1].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    if (!this.PreProgressInc(__seg, __context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[3], __eventData[2], this._stateMgrs[1].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 6:
                    // The body context must be ready to pend its commit before the outgoing
                    // request. Returning Blocked keeps Progress at 6, so this check is retried.
                    if (!__ctx1.PrepareToPendingCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(__seg, __context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends InMsg on the SQLInsItem operation. The out argument stores the
                    // response subscription on the root context, where segment2 waits on it and
                    // case 12 destroys it.
                    this.StorageToSQL.SendMessage(0, __ctx1.__InMsg, null, null, out __rootCtx.__subWrapper1, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), __seg);
                    // If the caller asked to stop after an outgoing request, the segment returns
                    // OutgoingRqst with Progress already at 8.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 8:
                    if (!this.PreProgressInc(__seg, __context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __optInfo1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __optInfo1.Messages.Add(__ctx1.__InMsg);
                    __optInfo1.PortName = "StorageToSQL";
                    this.Tracker.FireEvent(__eventLocations[4], __optInfo1, this._stateMgrs[1].TrackDataStream);
                    // InMsg is not used after the send and its tracking event, so it is
                    // unreferenced and cleared here.
                    if (((__ctx1 != null) 
                                && (__ctx1.__InMsg != null))) {
                        __ctx1.UnrefMessage(__ctx1.__InMsg);
                        __ctx1.__InMsg = null;
                    }
                    if (!this.IsDebugged) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 9:
                    if (!this.PreProgressInc(__seg, __context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[5], __eventData[3], this._stateMgrs[1].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                    // The scope context goes into slot 2, which segment2 and segment3 read as
                    // their own context.
                    __ctx2 = new BTSSOAP.SQLOrch.____scope33_2(this);
                    this._stateMgrs[2] = __ctx2;
                    if (!this.PostProgressInc(__seg, __context, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    // Starts the scope, whose InitialSegment is segment2. The segment returns
                    // Blocked with Progress 12, and segment2 finishing calls
                    // _segments[1].PredecessorDone to resume at case 12.
                    __ctx1.StartContext(__seg, __ctx2);
                    if (!this.PostProgressInc(__seg, __context, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 12:
                    if (!this.PreProgressInc(__seg, __context, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // After the scope, the reply has been received, so the response subscription
                    // and the StorageToSQL port are released. Both are null-checked, so a rerun of
                    // this case does nothing more.
                    if (((__rootCtx != null) 
                                && (__rootCtx.__subWrapper1 != null))) {
                        __rootCtx.__subWrapper1.Destroy(this, __rootCtx);
                        __rootCtx.__subWrapper1 = null;
                    }
                    if ((this.StorageToSQL != null)) {
                        this.StorageToSQL.Close(((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), __seg);
                        this.StorageToSQL = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[16], __eventData[8], this._stateMgrs[1].TrackDataStream);
                    // The scope context is finished only after its end event has been fired.
                    __ctx2.Finally();
                    if (!this.IsDebugged) {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 13:
                    if (!this.PreProgressInc(__seg, __context, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[17], __eventData[2], this._stateMgrs[1].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 14:
                    // This is the same pending-commit check as case 6, here made before the
                    // response goes out to the caller.
                    if (!__ctx1.PrepareToPendingCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __context, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if (!this.PreProgressInc(__seg, __context, 16)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends the OutMsg that segment2 stored in the body context, so it is still
                    // available after the scope ended. AddressbookWS is closed right afterward,
                    // because this is the only response the instance sends.
                    this.AddressbookWS.SendMessage(0, __ctx1.__OutMsg, null, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), __seg, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if ((this.AddressbookWS != null)) {
                        this.AddressbookWS.Close(((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), __seg);
                        this.AddressbookWS = null;
                    }
                    // If the caller asked to stop after an outgoing response, the segment returns
                    // OutgoingResp with Progress already at 16.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingResp) == 0) {
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingResp;
                case 16:
                    if (!this.PreProgressInc(__seg, __context, 17)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __optInfo2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __optInfo2.Messages.Add(__ctx1.__OutMsg);
                    __optInfo2.PortName = "AddressbookWS";
                    this.Tracker.FireEvent(__eventLocations[18], __optInfo2, this._stateMgrs[1].TrackDataStream);
                    // OutMsg is released once its send has been tracked, because nothing later
                    // reads it.
                    if (((__ctx1 != null) 
                                && (__ctx1.__OutMsg != null))) {
                        __ctx1.UnrefMessage(__ctx1.__OutMsg);
                        __ctx1.__OutMsg = null;
                    }
                    if (!this.IsDebugged) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 17:
                    if (!this.PreProgressInc(__seg, __context, 18)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[19], __eventData[9], this._stateMgrs[1].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 18:
                    // If the body context cannot clean up and prepare to commit yet, the segment
                    // returns Blocked with Progress 18, so this step is retried.
                    if (!__ctx1.CleanupAndPrepareToCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __context, 19)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 19;
                case 19:
                    if (!this.PreProgressInc(__seg, __context, 20)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // After the body context commits, case 20 marks this segment done and wakes
                    // segment0 at its case 3.
                    __ctx1.OnCommit();
                    goto case 20;
                case 20:
                    __seg.SegmentDone();
                    this._segments[0].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // The scope segment waits for the storage reply, which arrives on the response
        // subscription that segment1 case 7 created. Its own context is the scope (slot 2), but it
        // stores OutMsg in the body context, so segment1 can still send the reply after this scope
        // has ended. When it finishes, it wakes segment1 at case 12.
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope __envelope = null;
            Microsoft.XLANGs.Core.Segment __seg = this._segments[2];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[2]));
            BTSSOAP.SQLOrch.__SQLOrch_1 __ctx1 = ((BTSSOAP.SQLOrch.__SQLOrch_1)(this._stateMgrs[1]));
            BTSSOAP.SQLOrch.____scope33_2 __ctx2 = ((BTSSOAP.SQLOrch.____scope33_2)(this._stateMgrs[2]));
            BTSSOAP.SQLOrch.__SQLOrch_root_0 __rootCtx = ((BTSSOAP.SQLOrch.__SQLOrch_root_0)(this._stateMgrs[0]));
            switch (__seg.Progress) {
                case 0:
                    __context.PrologueCompleted = true;
                    if (!this.PostProgressInc(__seg, __context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(__seg, __context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[7], __eventData[1], this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    // GetMessageId is given _locations[0]. With no PreProgressInc in this case, a
                    // Blocked return leaves Progress at 2, so the wait is retried on the next run.
                    if (!this.StorageToSQL.GetMessageId(__rootCtx.__subWrapper1.getSubscription(this), __seg, __ctx1, out __envelope, _locations[0])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Any earlier OutMsg is unreferenced before it is replaced, which keeps the
                    // reference count balanced if this case reruns.
                    if (__ctx1.__OutMsg != null) {
                        __ctx1.UnrefMessage(__ctx1.__OutMsg);
                    }
                    __ctx1.__OutMsg = new BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_ResRoot("OutMsg", __ctx1);
                    __ctx1.RefMessage(__ctx1.__OutMsg);
                    // The reply is loaded under the scope context, so an error raised here goes to
                    // the scope's OnError filter.
                    this.StorageToSQL.ReceiveMessage(0, __envelope, __ctx1.__OutMsg, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[2])), __seg);
                    if (!this.PostProgressInc(__seg, __context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!this.PreProgressInc(__seg, __context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The receive end event is built here so that it can carry OutMsg and the port
                    // name.
                    Microsoft.XLANGs.RuntimeTypes.EventData __optInfo0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __optInfo0.Messages.Add(__ctx1.__OutMsg);
                    __optInfo0.PortName = "StorageToSQL";
                    this.Tracker.FireEvent(__eventLocations[8], __optInfo0, this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 4:
                    // The scope must clean up before it commits; a Blocked return keeps Progress
                    // at 4, so this step is retried.
                    if (!__ctx2.CleanupAndPrepareToCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(__seg, __context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __ctx2.OnCommit();
                    goto case 6;
                case 6:
                    // After the scope commits, this segment is marked done and segment1 resumes at
                    // the Progress value it saved, 12.
                    __seg.SegmentDone();
                    this._segments[1].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // The catch segment is started by the scope's OnError when a plain System.Exception is
        // raised. It builds FailureMsg from the exception text, sends it as a fault on
        // AddressbookWS, then asks the engine to terminate the instance. It runs in the scope
        // context (slot 2), but keeps FailureMsg in the body context.
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment __seg = this._segments[3];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[2]));
            BTSSOAP.SQLOrch.__SQLOrch_1 __ctx1 = ((BTSSOAP.SQLOrch.__SQLOrch_1)(this._stateMgrs[1]));
            BTSSOAP.SQLOrch.____scope33_2 __ctx2 = ((BTSSOAP.SQLOrch.____scope33_2)(this._stateMgrs[2]));
            BTSSOAP.SQLOrch.__SQLOrch_root_0 __rootCtx = ((BTSSOAP.SQLOrch.__SQLOrch_root_0)(this._stateMgrs[0]));
            switch (__seg.Progress) {
                case 0:
                    // The value 2 is the scope context's Index, so the catch handler is tied to
                    // ____scope33_2.
                    base.OnBeginCatchHandler(2);
                    if (!this.PostProgressInc(__seg, __context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(__seg, __context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[9], __eventData[4], this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 2:
                    if (!this.PreProgressInc(__seg, __context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[10], __eventData[5], this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                    // The message text is the fixed prefix followed by the exception message. For
                    // example, Message "Timeout expired" gives ">>> My Catch Error Info:Timeout
                    // expired". The message is built locally and only then stored in the body
                    // context, replacing and unreferencing any earlier FailureMsg.
                    BTSSOAP.__messagetype_System_String __FailureMsg = new BTSSOAP.__messagetype_System_String("FailureMsg", __ctx1);
                    __FailureMsg.part.LoadFrom(">>> My Catch Error Info:" + __ctx2.__SysException_0.Message);
                    if (__ctx1.__FailureMsg != null) {
                        __ctx1.UnrefMessage(__ctx1.__FailureMsg);
                    }
                    __ctx1.__FailureMsg = __FailureMsg;
                    __ctx1.RefMessage(__ctx1.__FailureMsg);
                    // The message is marked as fully constructed only after its part has been
                    // loaded and it has been referenced.
                    __ctx1.__FailureMsg.ConstructionCompleteEvent(false);
                    if (!this.PostProgressInc(__seg, __context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(__seg, __context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The construct end event is built here so that it can carry the new
                    // FailureMsg.
                    Microsoft.XLANGs.RuntimeTypes.EventData __optInfo0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __optInfo0.Messages.Add(__ctx1.__FailureMsg);
                    this.Tracker.FireEvent(__eventLocations[11], __optInfo0, this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    if (!this.PreProgressInc(__seg, __context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[12], __eventData[2], this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 6:
                    // The scope context must be ready to pend its commit before the fault goes
                    // out; a Blocked return keeps Progress at 6.
                    if (!__ctx2.PrepareToPendingCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(__seg, __context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(__seg, __context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends FailureMsg to the caller as a fault on AddressbookWS's InsItem
                    // operation, whose fault message is a System.String in the port type.
                    this.AddressbookWS.SendFault(0, 0, __ctx1.__FailureMsg, null, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[2])), __seg);
                    // If the caller asked to stop after an outgoing response, the segment returns
                    // OutgoingResp with Progress already at 8.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingResp) == 0) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingResp;
                case 8:
                    if (!this.PreProgressInc(__seg, __context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __optInfo1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __optInfo1.Messages.Add(__ctx1.__FailureMsg);
                    __optInfo1.PortName = "AddressbookWS";
                    this.Tracker.FireEvent(__eventLocations[13], __optInfo1, this._stateMgrs[2].TrackDataStream);
                    // FailureMsg is released once its send has been tracked, because nothing later
                    // reads it.
                    if (((__ctx1 != null) 
                                && (__ctx1.__FailureMsg != null))) {
                        __ctx1.UnrefMessage(__ctx1.__FailureMsg);
                        __ctx1.__FailureMsg = null;
                    }
                    if (!this.IsDebugged) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 9:
                    if (!this.PreProgressInc(__seg, __context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[14], __eventData[6], this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                    // Requests termination with the exception's message as the reason, marks the
                    // segment done, then clears the stored exception. Clearing it only after
                    // RequestTerminate matters, because that call still reads __SysException_0.
                    this.RequestTerminate(__ctx2, __ctx2.__SysException_0.Message);
                    __seg.SegmentDone();
                    if ((__ctx2 != null)) {
                        __ctx2.__SysException_0 = null;
                    }
                    break;
                // Cases 11 and 12 fire the catch end event, clear the scope's stored exception and
                // end the catch handler for scope index 2. Case 10 breaks out of the switch
                // instead of chaining into them.
                case 11:
                    if (!this.PreProgressInc(__seg, __context, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[15], __eventData[7], this._stateMgrs[2].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 12:
                    // Setting __exv__ to null also clears __SysException_0, because that property
                    // only wraps this field.
                    __ctx2.__exv__ = null;
                    base.OnEndCatchHandler(2, __seg);
                    __seg.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Has an empty body; it only carries the CallCompensation attribute, which marks
        // request-response use and gives empty lists.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eHasRequestResponse, new System.String[] {
                }, new System.String[] {
                })]
        public static void __bodyProxy() {
        }
        
        // The root context (index 0) owns both subscription wrappers, so segments running in the
        // other contexts can share them.
        [System.Serializable()]
        public class __SQLOrch_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            
            /// <summary>
            /// Holds the activation subscription: segment0 creates it, segment1 case 3 waits on it,
            /// and segment1 destroys it after the first message.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            /// <summary>
            /// Holds the reply subscription: segment1's send to StorageToSQL sets it, segment2
            /// waits on it, and segment1 case 12 destroys it.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
            
            public __SQLOrch_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SQLOrch") {
            }
            
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// Both the first and the last segment of this context are segment0.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[0];
                }
            }
            
            /// <summary>
            /// Returns -1 because this context has no compensation segment; the other two contexts
            /// return the same.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Runs Finally and returns false, so the root never reports an error as handled.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        // The body context (index 1) holds all three messages, so they outlive the scope and the
        // catch, which both write into it.
        [System.Serializable()]
        public class __SQLOrch_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            [Microsoft.XLANGs.Core.UserVariableAttribute("InMsg")]
            public BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_InsRoot __InMsg;
            
            [Microsoft.XLANGs.Core.UserVariableAttribute("OutMsg")]
            public BTSSOAP.__messagetype_BTSSOAP_Sch_InsSQL_ResRoot __OutMsg;

            [Microsoft.XLANGs.Core.UserVariableAttribute("FailureMsg")]
            public BTSSOAP.__messagetype_System_String __FailureMsg;
            
            public __SQLOrch_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SQLOrch") {
            }
            
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true, so this context's commit is combined with its parent's, the root.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[1];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Like the root, it finishes and reports the error as not handled.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        // The scope context (index 2) runs segment2 and keeps the exception that its catch
        // handler, segment3, reads.
        [System.Serializable()]
        public class ____scope33_2 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Holds the current exception as an object; OnError sets it, and segment3 clears it
            /// through __SysException_0 or directly.
            /// </summary>
            internal object __exv__;
            
            public ____scope33_2(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "??__scope33") {
            }
            
            public override int Index {
                get {
                    return 2;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[2];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[2];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Decides whether segment3 handles the error. For example, an
            /// InvalidOperationException is not an UnknownException or a FaultReceiveException but
            /// is a System.Exception, so segment3 starts and true is returned. A
            /// FaultReceiveException, or a null _exception, fails the test, so Finally runs and
            /// false is returned.
            /// </summary>
            public override bool OnError() {
                // The exception is stored before the type checks, so segment3 can read it through
                // __SysException_0 once it starts.
                this.__exv__ = this._exception;
                if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException)) {
                    if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) 
                                && (this.__exv__ is System.Exception))) {
                        Microsoft.XLANGs.Core.Segment __seg = this._service._segments[3];
                        // Segment 3 is reset, then signalled through PredecessorDone so that it
                        // starts running in this service.
                        __seg.Reset(1);
                        __seg.PredecessorDone(this._service);
                        return true;
                    }
                }
                this.Finally();
                return false;
            }
            
            /// <summary>
            /// Gives a typed view of __exv__ for the catch segment. The cast is only valid when the
            /// type checks in OnError have passed.
            /// </summary>
            internal System.Exception __SysException_0 {
                get {
                    return ((System.Exception)(this.__exv__));
                }
                set {
                    this.__exv__ = value;
                }
            }
        }
    }
}

// The start: does the host's part for SQLOrch. It binds StorageToSQL to the SQL adapter, submits
// the InsRoot document of the file it is given on AddressbookWS/InsItem, and prints the reply, or
// the fault and how the instance ended.
using System;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.Core;

if (args.Length != 1) {
    Console.Error.WriteLine("usage: dotnet run --project example -- REQUEST.xml");
    return 2;
}
BTXSession session = new BTXSession(typeof(BTSSOAP.PublicWebType).Assembly);
session.Bind("StorageToSQL", new Stubs.SqlAdapter("ResRoot", "http://www.domain.example/sample/soap").Call);
XmlDocument request = new XmlDocument();
request.Load(args[0]);
BTXService instance = session.Submit("AddressbookWS", "InsItem", request);
if (instance.Reply != null) {
    Console.WriteLine(instance.Reply.OuterXml);
}
if (instance.Fault != null) {
    Console.WriteLine("Fault: " + instance.Fault);
}
if (instance.State == InstanceState.Terminated) {
    Console.WriteLine("The instance terminated: " + instance.Reason);
} else if (instance.State == InstanceState.NotHandled) {
    Console.WriteLine("The instance failed: " + instance.Error);
}
return instance.State == InstanceState.Completed ? 0 : 1;

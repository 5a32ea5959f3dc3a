// The jobs of SQLOrch, run the way the host runs it (as example/ does), against the database
// that sql/setup.sh makes.
using System;
using System.Xml;
using System.Xml.Linq;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.Core;
using Npgsql;
using Stubs;
using Xunit;

public class SQLOrchTests {
    private static readonly XNamespace Soap = "http://www.domain.example/sample/soap";

    /// <summary>
    /// Builds a request whose InsRoot root holds one InsItem element carrying company, name and
    /// Phone as attributes, binds the given adapter to StorageToSQL and submits it on
    /// AddressbookWS/InsItem, so a test can put a delegate in place of the database.
    /// </summary>
    private static BTXService Submit(Func<XmlDocument, XmlDocument> adapter, string company, string name, string phone) {
        BTXSession session = new BTXSession(typeof(BTSSOAP.PublicWebType).Assembly);
        session.Bind("StorageToSQL", adapter);
        XmlDocument request = new XmlDocument();
        request.LoadXml(new XElement(Soap + "InsRoot", new XElement(Soap + "InsItem",
            new XAttribute("company", company), new XAttribute("name", name), new XAttribute("Phone", phone))).ToString());
        return session.Submit("AddressbookWS", "InsItem", request);
    }

    /// <summary>
    /// Uses the PostgreSQL adapter with ResRoot in the Soap namespace as the reply root, as
    /// example/ does.
    /// </summary>
    private static BTXService Submit(string company, string name, string phone) {
        return Submit(new SqlAdapter("ResRoot", Soap.NamespaceName).Call, company, name, phone);
    }

    private static long Count(string name) {
        using NpgsqlConnection connection = new NpgsqlConnection(SqlAdapter.ConnectionString);
        connection.Open();
        using NpgsqlCommand command = new NpgsqlCommand("SELECT count(*) FROM entries WHERE name = @name OR @name IS NULL", connection);
        command.Parameters.Add(new NpgsqlParameter("name", NpgsqlTypes.NpgsqlDbType.Varchar) { Value = (object)name ?? DBNull.Value });
        return (long)command.ExecuteScalar();
    }

    [Fact]
    public void InsertStoresTheEntryAndRepliesWithTheCount() {
        // The random suffix makes the name unique, so Count(name) sees only rows this run
        // inserted.
        string name = "Ann Lee " + Guid.NewGuid().ToString("N");
        // Total before the call: with 41 rows here, the reply must carry Count="42".
        long before = Count(null);

        BTXService instance = Submit("Contoso", name, "555-0100");

        Assert.Equal(InstanceState.Completed, instance.State);
        Assert.Null(instance.Fault);
        XmlElement response = (XmlElement)instance.Reply.DocumentElement.FirstChild;
        Assert.Equal(Soap + "ResRoot", XName.Get(instance.Reply.DocumentElement.LocalName, instance.Reply.DocumentElement.NamespaceURI));
        Assert.Equal(Soap + "Response", XName.Get(response.LocalName, response.NamespaceURI));
        Assert.Equal((before + 1).ToString(), response.GetAttribute("Count"));
        Assert.Equal(1, Count(name));
    }

    [Fact]
    public void RefusedInsertAnswersWithTheFaultAndTerminates() {
        string name = "Ann Lee " + Guid.NewGuid().ToString("N");

        // 51 characters, one more than the varchar(50) named in the expected error, so the insert
        // is refused and no row may remain.
        BTXService instance = Submit("Contoso", name, new string('5', 51));

        Assert.Equal(InstanceState.Terminated, instance.State);
        Assert.Null(instance.Reply);
        Assert.Contains("value too long for type character varying(50)", instance.Reason);
        Assert.Equal(">>> My Catch Error Info:" + instance.Reason, instance.Fault);
        Assert.Equal(0, Count(name));
    }

    [Fact]
    public void ScopeLeavesAnUnknownExceptionUnhandled() {
        UnknownException error = new UnknownException();

        // The adapter throws. SendMessage keeps the exception, and GetMessageId rethrows it. The
        // test expects no context to handle it, so the same object ends up as Error.
        BTXService instance = Submit(request => throw error, "Contoso", "Ann Lee", "555-0100");

        Assert.Equal(InstanceState.NotHandled, instance.State);
        Assert.Same(error, instance.Error);
        Assert.Null(instance.Fault);
        Assert.Null(instance.Reply);
    }
}

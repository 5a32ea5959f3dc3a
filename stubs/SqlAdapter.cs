// Stand-in for the host's SQL adapter, which can't be had: it runs the procedure calls of a request
// document on PostgreSQL through Npgsql and wraps what they return in the reply root. See README.md.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using Npgsql;

    public class SqlAdapter {
        private readonly string _documentRootElement;
        private readonly string _documentNamespace;

        /// <summary>The connection setting: ADDRESSBOOK_DB, else the database that sql/setup.sh makes on this machine.</summary>
        public static string ConnectionString {
            get {
                return Environment.GetEnvironmentVariable("ADDRESSBOOK_DB")
                    ?? "Host=localhost;Database=addressbook;Username=addressbook;Password=addressbook";
            }
        }

        public SqlAdapter(string documentRootElement, string documentNamespace) {
            _documentRootElement = documentRootElement;
            _documentNamespace = documentNamespace;
        }

        /// <summary>
        /// Calls the procedure that each child of the request's root names, with its attributes as
        /// named arguments, and returns what they give back under the reply root.
        /// </summary>
        public XmlDocument Call(XmlDocument request) {
            StringBuilder results = new StringBuilder();
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString)) {
                connection.Open();
                foreach (XmlElement call in request.DocumentElement.ChildNodes.OfType<XmlElement>()) {
                    using (NpgsqlCommand command = connection.CreateCommand()) {
                        List<string> arguments = new List<string>();
                        foreach (XmlAttribute attribute in call.Attributes) {
                            if (attribute.NamespaceURI == "http://www.w3.org/2000/xmlns/") {
                                continue;
                            }
                            string parameter = "p" + arguments.Count;
                            arguments.Add(Quote(attribute.LocalName) + " => @" + parameter);
                            command.Parameters.AddWithValue(parameter, attribute.Value);
                        }
                        command.CommandText = "SELECT " + Quote(call.LocalName) + "(" + string.Join(", ", arguments) + ")";
                        results.Append(command.ExecuteScalar());
                    }
                }
            }
            // What the calls return takes the reply root's namespace, as if written inside it.
            XmlDocument reply = new XmlDocument();
            XmlNode root = reply.AppendChild(reply.CreateElement(_documentRootElement, _documentNamespace));
            XmlNamespaceManager namespaces = new XmlNamespaceManager(reply.NameTable);
            namespaces.AddNamespace("", _documentNamespace);
            XmlReaderSettings settings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment };
            using (XmlReader reader = XmlReader.Create(new StringReader(results.ToString()), settings,
                    new XmlParserContext(reply.NameTable, namespaces, null, XmlSpace.None))) {
                reader.Read();
                while (!reader.EOF) {
                    root.AppendChild(reply.ReadNode(reader));
                }
            }
            return reply;
        }

        private static string Quote(string identifier) {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}

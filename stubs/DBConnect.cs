// Stand-in for the factory's DBConnect web service (DBConnect.WebService, an ASMX service; not available).
// A small SOAP 1.1 server on loopback that answers FillDataSetWithSchema as that service does: it runs the
// SQL on a real database (MariaDB, the database named by Schema) and returns the filled DataSet as schema +
// diffgram. Written from the program's own client (src/ServiceReference1); not the original service.
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using MySqlConnector;

namespace DBConnect.WebService
{
    public sealed class DBConnect : IDisposable
    {
        private const string Ns = "http://tempuri.org/DBConnect.WebService/DBConnect";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        // Mono's HttpListener stays IsListening after Close().
        private volatile bool closed;
        private readonly string connectionString;

        /// <summary>Serves at url (an http://127.0.0.1:port/ prefix) against the MariaDB server of connectionString.</summary>
        public DBConnect(string url, string connectionString)
        {
            this.connectionString = connectionString;
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>Runs sqlString in database schema, filling table tableName; false when the database refuses it.</summary>
        public bool FillDataSetWithSchema(string schema, string sqlString, string tableName, ref DataSet dataSet)
        {
            var builder = new MySqlConnectionStringBuilder(connectionString) { Database = schema };
            try
            {
                using (var connection = new MySqlConnection(builder.ConnectionString))
                {
                    new MySqlDataAdapter(sqlString, connection).Fill(dataSet, tableName);
                }
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (closed)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = new XmlDocument();
            request.Load(context.Request.InputStream);
            var names = new XmlNamespaceManager(request.NameTable);
            names.AddNamespace("d", Ns);
            var call = request.SelectSingleNode("//d:FillDataSetWithSchema", names);
            context.Response.ContentType = "text/xml; charset=utf-8";
            if (call == null)
            {
                context.Response.StatusCode = 500;
            }
            using (var writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                if (call == null)
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Client");
                    writer.WriteElementString("faultstring", "Unknown operation.");
                }
                else
                {
                    string Text(string name) => call.SelectSingleNode("d:" + name, names)?.InnerText;
                    var dataSet = new DataSet();
                    var filled = FillDataSetWithSchema(Text("Schema"), Text("SqlString"), Text("TableName"), ref dataSet);
                    writer.WriteStartElement("FillDataSetWithSchemaResponse", Ns);
                    writer.WriteElementString("FillDataSetWithSchemaResult", Ns, filled ? "true" : "false");
                    writer.WriteStartElement("DataSet", Ns);
                    dataSet.WriteXmlSchema(writer);
                    dataSet.WriteXml(writer, XmlWriteMode.DiffGram);
                }
                writer.WriteEndDocument();
            }
            context.Response.Close();
        }

        public void Dispose()
        {
            closed = true;
            listener.Close();
        }
    }
}

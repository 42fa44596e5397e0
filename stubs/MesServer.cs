// Stand-in for the factory MES web service (the SOAP service "Tester.WebService/WebService" that
// Keyboard_GAP.WebReference.WebService calls); the real service is not available. It listens on a
// loopback HttpListener and answers the operations SFCtester calls (GetKeyInfoFromView,
// GetUSNInformation, GetSkuBomData) from an XML data file: <Unit> elements whose attributes are a
// unit's information by name (USN, KEY, MODEL, SKU, ...) and <Sku PartNumber> elements whose <Cpn>
// items are the SKU's bill of materials by category. A call that succeeds answers "OK"; an unknown
// serial number, key or SKU gets the failure message instead, as the service does.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Tester.WebService
{
    public class MesServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://localhost/Tester.WebService/WebService";
        private readonly HttpListener _listener = new HttpListener();
        private readonly XElement _data;
        // Mono's HttpListener stays IsListening after Close().
        private volatile bool _closed;

        /// <param name="url">The service URL; the server answers every path on its host and port.</param>
        /// <param name="dataFile">The XML file of units and SKUs.</param>
        public MesServer(string url, string dataFile)
        {
            var uri = new Uri(url);
            _listener.Prefixes.Add(uri.Scheme + "://" + uri.Authority + "/");
            _data = XElement.Load(dataFile);
        }

        public MesServer Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true) Answer(_listener.GetContext());
                }
                catch (Exception) when (_closed)
                {
                }
            }) { IsBackground = true }.Start();
            return this;
        }

        public void Dispose()
        {
            _closed = true;
            _listener.Close();
        }

        private void Answer(HttpListenerContext context)
        {
            XElement answer;
            try
            {
                var call = XElement.Load(context.Request.InputStream).Element(Soap + "Body").Elements().First();
                answer = Call(call.Name.LocalName, name => (string)call.Element(Ns + name));
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private XElement Call(string operation, Func<string, string> arg)
        {
            var result = "OK";
            XElement output;
            switch (operation)
            {
                case "GetKeyInfoFromView":
                    // The key-info view: the unit whose information of type KeyInfoType is Key, all its information.
                    var unit = _data.Elements("Unit").FirstOrDefault(u => (string)u.Attribute(arg("KeyInfoType")) == arg("Key"));
                    if (unit == null) result = arg("KeyInfoType") + " " + arg("Key") + " not found";
                    output = new XElement(Ns + "InfoNameValues", unit?.Attributes().Select(a => new XElement(Ns + "InfoNameValue",
                        new XElement(Ns + "InfoName", a.Name.LocalName), new XElement(Ns + "InfoValue", a.Value))));
                    break;
                case "GetUSNInformation":
                    unit = _data.Elements("Unit").FirstOrDefault(u => (string)u.Attribute("USN") == arg("UnitSerialNumber"));
                    var info = unit?.Attribute(arg("InfoName"));
                    if (info == null) result = unit == null ? "USN " + arg("UnitSerialNumber") + " not found" : "No " + arg("InfoName") + " for USN " + arg("UnitSerialNumber");
                    output = new XElement(Ns + "InfoValue", info?.Value);
                    break;
                case "GetSkuBomData":
                    var sku = _data.Elements("Sku").FirstOrDefault(s => (string)s.Attribute("PartNumber") == arg("SkuPartNumber"));
                    if (sku == null) result = "SKU " + arg("SkuPartNumber") + " not found";
                    output = new XElement(Ns + "SkuBomData", sku?.Elements("Cpn").Where(c => (string)c.Attribute("Category") == arg("Category"))
                        .Select(c => new XElement(Ns + "SkuBomDatas", new XElement(Ns + "CPNType", (string)c.Attribute("Type")), new XElement(Ns + "CPN", (string)c.Attribute("CPN")))));
                    break;
                default:
                    throw new NotSupportedException("The stand-in does not serve " + operation);
            }
            return new XElement(Ns + operation + "Response", new XElement(Ns + operation + "Result", result), output);
        }
    }
}

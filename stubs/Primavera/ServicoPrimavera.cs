// Stand-in for the Primavera ERP integration web service (Service1.asmx, namespace http://tempuri.org/) that 009's
// ExportPrim (the "Export Primavera" wizard) calls through its Service1 client. A plain HttpListener endpoint on
// 127.0.0.1 that answers ListaCentrosCusto with the cost centres a test or a try gives it, ListaSeries with the series
// given for a module, establishment and document type, and keeps the entities, VAT rates, financial profiles and
// documents it is sent (CriaEntidade, CriaTaxaIva, CriaPerfilFinanceiro, CriaDocumento), answering "" (accepted).
// Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.Primavera
{
    public class ServicoPrimavera : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tns = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();

        /// <summary>Cost centres for ListaCentrosCusto: code and description.</summary>
        public List<KeyValuePair<string, string>> CentrosCusto = new List<KeyValuePair<string, string>>();

        /// <summary>Series for ListaSeries, by "module|establishment|document type".</summary>
        public Dictionary<string, List<string>> Series = new Dictionary<string, List<string>>();

        /// <summary>The requests of the Cria* operations kept, each its operation element.</summary>
        public List<XElement> Recebidos = new List<XElement>();

        public string Url { get; private set; }

        public ServicoPrimavera(int port)
        {
            Url = "http://127.0.0.1:" + port + "/Service1.asmx";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Escutar) { IsBackground = true }.Start();
        }

        void Escutar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                int status = 200;
                XElement corpo;
                try
                {
                    XElement pedido = XDocument.Load(ctx.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                    corpo = Operacao(pedido.Name.LocalName, pedido);
                }
                catch (Exception ex)
                {
                    status = 500;
                    corpo = new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
                }
                byte[] bytes = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                    new XElement(soap + "Body", corpo)).ToString(SaveOptions.DisableFormatting));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        XElement Operacao(string op, XElement p)
        {
            object r;
            switch (op)
            {
                case "ListaCentrosCusto":
                    lock (CentrosCusto)
                        r = CentrosCusto.Select(c => new XElement(tns + "CentroCusto", new XElement(tns + "Centro", c.Key), new XElement(tns + "Descricao", c.Value))).ToList();
                    break;
                case "ListaSeries":
                    List<string> series;
                    lock (Series)
                        Series.TryGetValue((string)p.Element(tns + "modulo") + "|" + (string)p.Element(tns + "estabelecimento") + "|" + (string)p.Element(tns + "tipoDoc"), out series);
                    r = (series ?? new List<string>()).Select(s => new XElement(tns + "Serie", new XElement(tns + "serie", s))).ToList();
                    break;
                case "CriaEntidade":
                case "CriaTaxaIva":
                case "CriaPerfilFinanceiro":
                case "CriaDocumento":
                    lock (Recebidos) Recebidos.Add(p);
                    r = "";
                    break;
                default:
                    throw new InvalidOperationException("Operação não suportada: " + op);
            }
            return new XElement(tns + op + "Response", new XElement(tns + op + "Result", r));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

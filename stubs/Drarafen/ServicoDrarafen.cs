// Stand-in for the DRARAFEN ERP web service (SIGE_WS.asmx, namespace http://tempuri.org/) that 009's DRARAFEN client
// calls: 010's scheduled EnvioDocumentosDrarafen sends the integrated documents (Z_API_INVOICE_REC_WS_V001) and the
// Gestor's third-party record creates a customer (Z_API_CUSTOMER_WS_V001). URL: the 009 setting
// QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS (http://127.0.0.1:8747/SIGE_WS.asmx in the Host's and the Gestor's
// .config). A plain HttpListener endpoint on 127.0.0.1 that keeps each customer it is sent and answers the number it
// gives it (ProximoCliente, then counting up), and keeps each document it is sent, answering "S" (registered), or "E"
// "Duplicado: Verificar lançamentos anteriores" for a document (type and reference) it was already sent. Any other
// operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.Drarafen
{
    public class ServicoDrarafen : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tns = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();

        /// <summary>The number the ERP gives the next customer it creates.</summary>
        public int ProximoCliente = 100001;

        /// <summary>The customers created (their CUSTOMER_HEADER) and the documents sent (their InvoiceItens).</summary>
        public List<XElement> Clientes = new List<XElement>();
        public List<XElement> Documentos = new List<XElement>();

        public string Url { get; private set; }

        public ServicoDrarafen(int port)
        {
            Url = "http://127.0.0.1:" + port + "/SIGE_WS.asmx";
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
                    lock (Documentos) corpo = Operacao(pedido.Name.LocalName, pedido);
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
            var r = new List<XElement>();
            switch (op)
            {
                case "Z_API_CUSTOMER_WS_V001":
                    foreach (XElement c in p.Descendants(tns + "CUSTOMER_HEADER"))
                    {
                        Clientes.Add(c);
                        r.Add(new XElement(tns + "CustomerResponse", new XElement(tns + "Status", "S"), new XElement(tns + "Description", "Cliente criado"),
                            new XElement(tns + "CustomerNumber", ProximoCliente++)));
                    }
                    break;
                case "Z_API_INVOICE_REC_WS_V001":
                    foreach (XElement d in p.Descendants(tns + "InvoiceItens"))
                    {
                        string chave = Chave(d);
                        bool duplicado = Documentos.Any(x => Chave(x) == chave);
                        Documentos.Add(d);
                        r.Add(new XElement(tns + "InvoiceResponse", new XElement(tns + "Status", duplicado ? "E" : "S"),
                            new XElement(tns + "Description", duplicado ? "Duplicado: Verificar lançamentos anteriores" : "Documento registado")));
                    }
                    break;
                default:
                    throw new InvalidOperationException("Operação não suportada: " + op);
            }
            return new XElement(tns + op + "Response", new XElement(tns + op + "Result", r));
        }

        /// <summary>A document's type and reference.</summary>
        static string Chave(XElement documento)
        {
            XElement h = documento.Element(tns + "INVOICE_HEADER");
            return (string)h.Element(tns + "DOC_TYPE") + "|" + (string)h.Element(tns + "REFERENCE_DOC");
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

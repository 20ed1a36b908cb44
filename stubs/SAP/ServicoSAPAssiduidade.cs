// Stand-in for the SAP HR attendance web service (ZULWS_DADOS_PICAGEM, namespace
// urn:sap-com:document:sap:soap:functions:mc-style) to which 010's scheduled ProcessaRegistosSAP sends the punches
// through 009's ExportSAPAssiduidade (URL: the SAPAssiduidade parameter). A plain HttpListener endpoint on 127.0.0.1
// that answers ZulfmwsDadosPicagem: it keeps each punch it is sent (worker number, date, time, punch kind, terminal)
// and answers each one with the worker number and no error when the worker is one of the workers a test or a try gives
// it, else with "Trabalhador inexistente". Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.SAP
{
    public class PicagemSAP
    {
        public string Nrtrabalhador;
        public string Data;
        public string Hora;
        public string Idpicagem;
        public string Idterminal;
    }

    public class ServicoSAPAssiduidade : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tns = "urn:sap-com:document:sap:soap:functions:mc-style";

        readonly HttpListener listener = new HttpListener();

        /// <summary>The worker numbers SAP knows.</summary>
        public List<string> Trabalhadores = new List<string>();

        /// <summary>The punches sent.</summary>
        public List<PicagemSAP> Picagens = new List<PicagemSAP>();

        public string Url { get; private set; }

        public ServicoSAPAssiduidade(int port)
        {
            Url = "http://127.0.0.1:" + port + "/sap/bc/srt/zulws_dados_picagem";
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
                    if (pedido.Name.LocalName != "ZulfmwsDadosPicagem")
                        throw new InvalidOperationException("Operação não suportada: " + pedido.Name.LocalName);
                    lock (Picagens) corpo = Picagem(pedido);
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

        XElement Picagem(XElement pedido)
        {
            var saida = new List<XElement>();
            foreach (XElement item in pedido.Descendants("item"))
            {
                var p = new PicagemSAP
                {
                    Nrtrabalhador = (string)item.Element(tns + "Nrtrabalhador"), Data = (string)item.Element(tns + "Data"),
                    Hora = (string)item.Element(tns + "Hora"), Idpicagem = (string)item.Element(tns + "Idpicagem"), Idterminal = (string)item.Element(tns + "Idterminal")
                };
                Picagens.Add(p);
                saida.Add(new XElement("item", new XElement(tns + "Nrtrabalhador", p.Nrtrabalhador),
                    new XElement(tns + "MensagemErro", Trabalhadores.Contains(p.Nrtrabalhador) ? "" : "Trabalhador inexistente")));
            }
            return new XElement(tns + "ZulfmwsDadosPicagemResponse", new XElement(tns + "Output", saida));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

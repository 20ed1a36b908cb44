// Stand-in for the central Multibanco SOAP service (MutibancoWebService.asmx, namespace http://tempuri.org/) that the
// client in 007_QuabeLorMultibancoInterfacep calls. A plain HttpListener endpoint on 127.0.0.1 that answers the
// operations of the local Multibanco processing (010 MBLocal) from the data a test or a try gives it: the server date,
// the processing parameters, the client files to send to the bank and the log/movement files received back.
// Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace QuabeLor.Stubs.Multibanco
{
    public class FicheiroMB
    {
        public string Header;
        public string[] Linhas;
        public string Trailer;
        public string Nome;
    }

    public class MultibancoCentral : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tns = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();
        readonly Thread thread;

        public DateTime Data = DateTime.Now;
        /// <summary>Number of parameter sets GetMIOParametros answers.</summary>
        public int Parametros;
        /// <summary>Client files waiting to be sent, by processing ID (MIOProcessaClientes answers the IDs).</summary>
        public Dictionary<long, FicheiroMB> Ficheiros = new Dictionary<long, FicheiroMB>();
        /// <summary>What the client sent: LogMIOProcessamentoMB messages and FicheiroMovimento files.</summary>
        public List<string> Log = new List<string>();
        public List<FicheiroMB> Movimentos = new List<FicheiroMB>();

        public string Url { get; private set; }

        public MultibancoCentral(int port)
        {
            Url = "http://127.0.0.1:" + port + "/MutibancoWebService.asmx";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Escutar) { IsBackground = true };
            thread.Start();
        }

        void Escutar()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                Responder(ctx);
            }
        }

        void Responder(HttpListenerContext ctx)
        {
            int status = 200;
            XElement corpo;
            try
            {
                XElement pedido = XDocument.Load(ctx.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                lock (this)
                    corpo = Operacao(pedido.Name.LocalName, pedido);
            }
            catch (Exception ex)
            {
                status = 500;
                corpo = new XElement(soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", ex.Message),
                    new XElement("detail"));
            }
            XDocument resposta = new XDocument(new XElement(soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                new XElement(soap + "Body", corpo)));
            byte[] bytes = Encoding.UTF8.GetBytes(resposta.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        XElement Operacao(string op, XElement p)
        {
            object r;
            switch (op)
            {
                case "GetData":
                    r = XmlConvert.ToString(Data, XmlDateTimeSerializationMode.RoundtripKind);
                    break;
                case "GetMIOParametros":
                    // Each parameter set goes out as an empty WSMIOParametros element with no
                    // values inside. On the client every field of each set therefore keeps its
                    // default.
                    r = Enumerable.Range(0, Parametros).Select(i => new XElement(tns + "WSMIOParametros"));
                    break;
                case "MIOProcessaClientes":
                    r = Ficheiros.Keys.Select(id => new XElement(tns + "long", id));
                    break;
                case "GetMIOClienteHeader":
                    r = Ficheiro(p).Header;
                    break;
                case "GetMIOCliente":
                    r = Ficheiro(p).Linhas.Select(l => new XElement(tns + "string", l));
                    break;
                case "GetMIOClienteTrailer":
                    r = Ficheiro(p).Trailer;
                    break;
                case "LogMIOProcessamentoMB":
                    Log.Add(Valor(p, "mensagem"));
                    return new XElement(tns + op + "Response");
                case "FicheiroMovimento":
                    Movimentos.Add(new FicheiroMB
                    {
                        Header = Valor(p, "header"),
                        Linhas = p.Element(tns + "linhas").Elements().Select(e => e.Value).ToArray(),
                        Trailer = Valor(p, "footer"),
                        Nome = Valor(p, "nomeficheiro")
                    });
                    r = "true";
                    break;
                default:
                    throw new InvalidOperationException("Operação não suportada: " + op);
            }
            return new XElement(tns + op + "Response", new XElement(tns + op + "Result", r));
        }

        static string Valor(XElement p, string nome)
        {
            XElement e = p.Element(tns + nome);
            return e == null ? null : e.Value;
        }

        FicheiroMB Ficheiro(XElement p)
        {
            FicheiroMB f;
            if (!Ficheiros.TryGetValue(long.Parse(Valor(p, "processaID")), out f))
                throw new InvalidOperationException("Processamento desconhecido");
            return f;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

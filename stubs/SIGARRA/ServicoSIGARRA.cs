// Stand-in for the SIGARRA GPAG_UNICARD_WS SOAP service with which 010's scheduled SyncSIGARRA syncs through 009's
// SyncSIGARRA (URL: the SIGARRAServer parameter): its people become users and cards, and the documents not yet
// transferred go to it (when SIGARRASincronizaDocumentos is set). A plain HttpListener endpoint on 127.0.0.1 that
// answers GET_UTILIZADORES (P_PAGINA from 1, PorPagina people a page, of those given changed, Alterado, at or after
// P_DATA, yyyy-MM-dd HH:mm:ss) and PUT_DOCUMENTOS (keeps the documents sent and answers each with ESTADO 1, received).
// Any other operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.SIGARRA
{
    public class PessoaSIGARRA
    {
        public string PROCESSO;
        public string NOME;
        public string NOMECARTAO;
        public string CLASSE;
        public string GRUPO;
        public string ESTADO = "1";
        public string SEXO;
        public string DATANASCIMENTO;
        public string NIF;
        public string EMAIL;
        public string SERIALCARTAO;
        public DateTime Alterado = DateTime.Now;
    }

    public class ServicoSIGARRA : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace ns = "http://tempuri.org/GPAG_UNICARD_WS";

        readonly HttpListener listener = new HttpListener();

        public int PorPagina = 50;
        public List<PessoaSIGARRA> Pessoas = new List<PessoaSIGARRA>();
        /// <summary>The documents received: each one's fields by name (its lines under LINHADOCUMENTO).</summary>
        public List<Dictionary<string, object>> Documentos = new List<Dictionary<string, object>>();

        public string Url { get; private set; }

        public ServicoSIGARRA(int port)
        {
            Url = "http://127.0.0.1:" + port + "/gpag_unicard_ws";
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
                    lock (Pessoas) corpo = Operacao(pedido.Name.LocalName, pedido);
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

        static Dictionary<string, object> Campos(XElement e)
        {
            return e.Elements().ToDictionary(c => c.Name.LocalName, c => c.HasElements ? (object)c.Elements().Select(Campos).ToList() : c.Value);
        }

        XElement Operacao(string op, XElement p)
        {
            switch (op)
            {
                case "GET_UTILIZADORES":
                    int pagina = int.Parse(p.Element(ns + "P_PAGINA").Value);
                    DateTime desde = DateTime.ParseExact(p.Element(ns + "P_DATA").Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    return new XElement(ns + "GET_UTILIZADORESResponse", new XElement(ns + "RETURN", new XElement(ns + "UNICARD_USER_TABLE_C",
                        new XElement(ns + "UNICARD_USERS", Pessoas.Where(u => u.Alterado >= desde).Skip((pagina - 1) * PorPagina).Take(PorPagina)
                            .Select(u => new XElement(ns + "UNICARD_USER_TYPE_IntType", typeof(PessoaSIGARRA).GetFields().Where(f => f.FieldType == typeof(string) && f.GetValue(u) != null)
                                .Select(f => new XElement(ns + f.Name, f.GetValue(u)))))))));
                case "PUT_DOCUMENTOS":
                    var recebidos = p.Descendants(ns + "UNICARD_DOCUMENTO_TYPE_IntType").Select(Campos).ToList();
                    Documentos.AddRange(recebidos);
                    return new XElement(ns + "PUT_DOCUMENTOSResponse", new XElement(ns + "RETURN", new XElement(ns + "UNICARD_DOCUMENTO_STATUS_TAB_C",
                        new XElement(ns + "UNICARD_DOCUMENTOS_STATUS", recebidos.Select(d => new XElement(ns + "UNICARD_DOCUMENTO_STATUS_TYPE_IntType",
                            new XElement(ns + "DOCUMENTOID", d["DOCUMENTOID"]), new XElement(ns + "ESTADO", "1")))))));
                default:
                    throw new InvalidOperationException("Operação não suportada: " + op);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

// Stand-in for the UA user web service (UUExt.asmx, namespace http://tempuri.org/) whose users 010's scheduled
// ImportUsersUA imports through 009's GURU UUExt client. A plain HttpListener endpoint on 127.0.0.1 that answers
// listarUtilizadoresDadosAlterados with the users a test or a try gives it (those registered in the period asked)
// and listarFotoUtilizador with the photo given for a user (none when none was given). Any other operation gets a
// SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace QuabeLor.Stubs.UA
{
    public class UtilizadorUA
    {
        public Guid IUPI = Guid.NewGuid();
        public long? NumeroAluno;
        public long? NumeroColaborador;
        public int Estado = 1;
        public string Nome;
        public string NomeCartao;
        public string SerialCartao;
        public string Vinculos;
        public DateTime DataRegisto = DateTime.Now;
        public byte[] Foto;
    }

    public class ServicoUtilizadoresUA : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tns = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();

        public List<UtilizadorUA> Utilizadores = new List<UtilizadorUA>();

        public string Url { get; private set; }

        public ServicoUtilizadoresUA(int port)
        {
            Url = "http://127.0.0.1:" + port + "/UUExt.asmx";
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
                    // The operation is chosen by the local name of the Body's first element, and
                    // the SOAPAction header is never read, whereas an ASMX service routes on
                    // SOAPAction by default.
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
                case "listarUtilizadoresDadosAlterados":
                    DateTime inicio = XmlConvert.ToDateTime(p.Element(tns + "dataInicio").Value, XmlDateTimeSerializationMode.RoundtripKind);
                    DateTime fim = XmlConvert.ToDateTime(p.Element(tns + "dataFim").Value, XmlDateTimeSerializationMode.RoundtripKind);
                    lock (Utilizadores)
                        r = Utilizadores.Where(u => u.DataRegisto >= inicio && u.DataRegisto <= fim).Select(Elemento).ToList();
                    break;
                case "listarFotoUtilizador":
                    Guid iupi = new Guid(p.Element(tns + "IUPI").Value);
                    UtilizadorUA ut;
                    lock (Utilizadores) ut = Utilizadores.FirstOrDefault(u => u.IUPI == iupi);
                    if (ut == null || ut.Foto == null)
                        return new XElement(tns + op + "Response");
                    r = Convert.ToBase64String(ut.Foto);
                    break;
                default:
                    throw new InvalidOperationException("Operação não suportada: " + op);
            }
            return new XElement(tns + op + "Response", new XElement(tns + op + "Result", r));
        }

        static XElement Elemento(UtilizadorUA u)
        {
            var e = new XElement(tns + "UnicardUser",
                new XElement(tns + "IUPI", u.IUPI),
                new XElement(tns + "Estado", u.Estado),
                new XElement(tns + "DataRegisto", XmlConvert.ToString(u.DataRegisto, XmlDateTimeSerializationMode.RoundtripKind)));
            if (u.NumeroAluno.HasValue) e.Add(new XElement(tns + "NumeroAluno", u.NumeroAluno.Value));
            if (u.NumeroColaborador.HasValue) e.Add(new XElement(tns + "NumeroColaborador", u.NumeroColaborador.Value));
            if (u.Nome != null) e.Add(new XElement(tns + "Nome", u.Nome));
            if (u.NomeCartao != null) e.Add(new XElement(tns + "NomeCartao", u.NomeCartao));
            if (u.SerialCartao != null) e.Add(new XElement(tns + "SerialCartao", u.SerialCartao));
            if (u.Vinculos != null) e.Add(new XElement(tns + "Vinculos", u.Vinculos));
            return e;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

// Stand-in for the ifthenpay Multibanco payments SOAP service (WsIfmb.asmx, GetPayments) whose payments 010's scheduled
// IfThenPayImport pays the documents of their references with, through 009's IfThenPayImport (URL: 009's setting
// QuabeLor_Partners_IfThenPay_WsIfmb, http://127.0.0.1:8762/IfmbWS/WsIfmb.asmx in the Host's .config; key, entity and
// sub-entity: the IFThenChavebackoffice, IFThenEntidade and IFThenSubEntidade parameters). A plain HttpListener
// endpoint on 127.0.0.1 that answers GetPayments, with the backoffice key a test or a try gives it, with the payments
// given of the entity (and sub-entity) asked made between dtHrInicio and dtHrFim (dd-MM-yyyy HH:mm:ss), each as
// ifthenpay lists it (the value with a decimal comma, the date dd/MM/yyyy HH:mm:ss, CodigoErro 0). Another key or
// operation gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuabeLor.Stubs.IfThenPay
{
    public class PagamentoIfThenPay
    {
        public string Entidade;
        public string SubEntidade;
        public string Referencia;
        public decimal Valor;
        public DateTime DtHrPagamento;
    }

    public class ServicoIfThenPay : IDisposable
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace ifthen = "https://www.ifthenpay.com/";

        readonly HttpListener listener = new HttpListener();

        /// <summary>The backoffice key the service answers.</summary>
        public string ChaveBackoffice;
        public List<PagamentoIfThenPay> Pagamentos = new List<PagamentoIfThenPay>();

        public string Url { get; private set; }

        public ServicoIfThenPay(int port)
        {
            Url = "http://127.0.0.1:" + port + "/IfmbWS/WsIfmb.asmx";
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
                    lock (Pagamentos) corpo = Operacao(pedido.Name.LocalName, pedido);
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

        static string Valor(XElement p, string nome)
        {
            XElement e = p.Element(ifthen + nome);
            return e == null ? null : e.Value;
        }

        XElement Operacao(string op, XElement p)
        {
            if (op != "GetPayments")
                throw new InvalidOperationException("Operação não suportada: " + op);
            if (Valor(p, "chavebackoffice") != ChaveBackoffice)
                throw new InvalidOperationException("Chave de backoffice inválida");
            string entidade = Valor(p, "entidade"), subentidade = Valor(p, "subentidade");
            DateTime de = DateTime.ParseExact(Valor(p, "dtHrInicio"), "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            DateTime ate = DateTime.ParseExact(Valor(p, "dtHrFim"), "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            return new XElement(ifthen + "GetPaymentsResponse", new XElement(ifthen + "GetPaymentsResult",
                Pagamentos.Where(g => g.Entidade == entidade && (string.IsNullOrEmpty(subentidade) || g.SubEntidade == subentidade)
                        && g.DtHrPagamento >= de && g.DtHrPagamento <= ate)
                    .Select(g => new XElement(ifthen + "Ifmb",
                        new XElement(ifthen + "Entidade", g.Entidade),
                        new XElement(ifthen + "Referencia", g.Referencia),
                        new XElement(ifthen + "Valor", g.Valor.ToString("0.00", CultureInfo.GetCultureInfo("pt-PT"))),
                        new XElement(ifthen + "DtHrPagamento", g.DtHrPagamento.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture)),
                        new XElement(ifthen + "CodigoErro", "0")))));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

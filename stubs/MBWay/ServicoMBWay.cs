// Stand-in for the two servers that the Gestor's MB WAY events (011 Eventos/lvMBWay, Financeiro > Eventos MBWay) call
// about a payment (an event, tblDocumentoAPI): the top-up API that cancels its transaction, GET
// {UrlCarregamentoAPI}/PedidoCarregamento/AnularTransacao?tid=&chanel= (the POS parameter UrlCarregamentoAPI; the
// command Anular Movimento), and the SIGE web's payment gateway that refunds it, GET
// {UrlSIGEWeb}/Charging/SIGEV3ReembolsarSPG?id=&amount= with the header X-IBM-Client-Id (the parameters UrlSIGEWeb and
// Sistema.SIBSGatewayEntityId; the command Reembolsar, when the Multibanco parameter APIPagamentoTipos is Epayments).
// A plain HttpListener endpoint on 127.0.0.1 that answers as the Result the Gestor reads (JSON: Ok, Message, and a
// refund's number as Value), from the transactions a test or a try gives it (the event's ID and the amount paid): a
// known transaction is cancelled once, or refunded up to what was paid and not yet refunded; an unknown one, one
// already cancelled, a larger amount or another client id is refused with its reason as Message. Anything else is
// answered 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace QuabeLor.Stubs.MBWay
{
    public class TransacaoMBWay
    {
        public long ID;
        public decimal Valor;
        public bool Anulada;
        public decimal Reembolsado;
    }

    public class ServicoMBWay : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        long reembolsos;

        /// <summary>The gateway's client id that a refund gives (X-IBM-Client-Id).</summary>
        public string ClienteID;
        public List<TransacaoMBWay> Transacoes = new List<TransacaoMBWay>();

        /// <summary>Both the UrlCarregamentoAPI and the UrlSIGEWeb parameter.</summary>
        public string Url { get; private set; }

        public ServicoMBWay(int port)
        {
            Url = "http://127.0.0.1:" + port;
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
                object corpo;
                try
                {
                    lock (Transacoes) corpo = Pedido(ctx.Request, ref status);
                }
                catch (Exception ex)
                {
                    status = 400;
                    corpo = new { Ok = false, Message = ex.Message };
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(corpo));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        object Pedido(HttpListenerRequest r, ref int status)
        {
            bool anular = r.Url.AbsolutePath == "/PedidoCarregamento/AnularTransacao";
            if (!anular && r.Url.AbsolutePath != "/Charging/SIGEV3ReembolsarSPG")
            {
                status = 404;
                return new { Ok = false, Message = "Not found." };
            }
            if (!anular && r.Headers["X-IBM-Client-Id"] != ClienteID)
                return new { Ok = false, Message = "Cliente não autorizado" };
            string id = r.QueryString[anular ? "tid" : "id"];
            TransacaoMBWay t = Transacoes.FirstOrDefault(x => x.ID.ToString(CultureInfo.InvariantCulture) == id);
            if (t == null)
                return new { Ok = false, Message = "Transação " + id + " desconhecida" };
            if (t.Anulada)
                return new { Ok = false, Message = "Transação " + id + " já anulada" };
            if (anular)
            {
                t.Anulada = true;
                return new { Ok = true, Message = "" };
            }
            decimal valor = decimal.Parse(r.QueryString["amount"], CultureInfo.InvariantCulture);
            if (valor > t.Valor - t.Reembolsado)
                return new { Ok = false, Message = "Valor a reembolsar superior ao disponível" };
            t.Reembolsado += valor;
            return new { Ok = true, Message = "", Value = ++reembolsos };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

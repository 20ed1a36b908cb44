// Stand-in for the BRATERIA users REST service whose users and card serials 010's scheduled ProcessaBRATERIA imports
// through 009's syncBRATERIA (URL, user and password: the BRATERIAURL, BRATERIAUser and BRATERIAPass parameters). A
// plain HttpListener endpoint on 127.0.0.1 that answers GET Url?page=N&date=yyyyMMddHHmmss, with the Basic
// credentials of the account a test or a try gives it (else 401), with page N (from 1, PorPagina users a page) of the
// users given that changed (Alterado) at or after that date, as a JSON array. Anything else is answered 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace QuabeLor.Stubs.BRATERIA
{
    public class UtilizadorBRATERIA
    {
        public string PROCESSO;
        public string USERNAME;
        public string NOME;
        public string NIF;
        public string EMAIL;
        public string ESTADO;
        public string TIPO;
        public string CLASSE;
        public string SerialCartao;
        public DateTime Alterado = DateTime.Now;
    }

    public class ServicoBRATERIA : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        /// <summary>The account the service lets in.</summary>
        public string Utilizador;
        public string Password;
        public int PorPagina = 50;
        public List<UtilizadorBRATERIA> Utilizadores = new List<UtilizadorBRATERIA>();

        public string Url { get; private set; }

        public ServicoBRATERIA(int port)
        {
            Url = "http://127.0.0.1:" + port + "/users/";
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
                    lock (Utilizadores) corpo = Pedido(ctx.Request, ref status);
                }
                catch (Exception ex)
                {
                    status = 400;
                    corpo = new { detail = ex.Message };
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
            if (r.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Utilizador + ":" + Password)))
            {
                status = 401;
                return new { detail = "Credenciais inválidas" };
            }
            if (r.Url.AbsolutePath != new Uri(Url).AbsolutePath)
            {
                status = 404;
                return new { detail = "Not found." };
            }
            var q = r.Url.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1]) : "");
            int pagina = int.Parse(q["page"]);
            DateTime desde = DateTime.ParseExact(q["date"], "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            return Utilizadores.Where(u => u.Alterado >= desde).Skip((pagina - 1) * PorPagina).Take(PorPagina).ToList();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

// Stand-in for the APIAD directory REST API whose users 010's scheduled SyncDalviro imports through 009's SyncAPIAD
// (URL and key: the APIADServer and APIADAutoriation parameters; the base: APIADBaseUtilizadores). A plain HttpListener
// endpoint on 127.0.0.1 that answers GET Url?basedn=B&page=N&perPage=P&q={"modificadoEm":{"$gte":"D1","$lte":"D2"}},
// with the Authorization header a test or a try gives it (else 401), with page N (from 1) of the users given for the
// base BaseDN that changed (modificadoEm) between D1 and D2, as {"data":[...],"meta":{...}}; a page past the last has
// no users. Anything else is answered 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuabeLor.Stubs.APIAD
{
    public class UtilizadorAPIAD
    {
        public string id;
        public string login;
        public string email;
        public string tipo;
        public string nomeCompleto;
        public string primeiroNome;
        public string ultimoNome;
        public string categoria;
        public string modificadoEm = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }

    public class ServicoAPIAD : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        /// <summary>The Authorization header the API lets in, and the base of its users.</summary>
        public string Autorizacao;
        public string BaseDN;
        public List<UtilizadorAPIAD> Utilizadores = new List<UtilizadorAPIAD>();

        public string Url { get; private set; }

        public ServicoAPIAD(int port)
        {
            Url = "http://127.0.0.1:" + port + "/users";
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
                    corpo = new { message = ex.Message };
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(corpo));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static DateTime Data(JToken d)
        {
            return DateTime.ParseExact((string)d, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        object Pedido(HttpListenerRequest r, ref int status)
        {
            if (r.Headers["Authorization"] != Autorizacao)
            {
                status = 401;
                return new { message = "Unauthorized" };
            }
            if (r.HttpMethod != "GET" || r.Url.AbsolutePath != new Uri(Url).AbsolutePath)
            {
                status = 404;
                return new { message = "Not found" };
            }
            var q = r.Url.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
            int pagina = int.Parse(q["page"]), porPagina = int.Parse(q["perPage"]);
            JToken modificado = JObject.Parse(q["q"])["modificadoEm"];
            DateTime de = Data(modificado["$gte"]), ate = Data(modificado["$lte"]);
            var todos = Utilizadores.Where(u => q["basedn"] == BaseDN && Data(u.modificadoEm) >= de && Data(u.modificadoEm) <= ate).ToList();
            var dados = todos.Skip((pagina - 1) * porPagina).Take(porPagina).ToList();
            return new
            {
                data = dados,
                meta = new { total = todos.Count.ToString(), count = dados.Count.ToString(), perPage = porPagina.ToString(), currentPage = pagina.ToString(),
                    totalPages = ((todos.Count + porPagina - 1) / porPagina).ToString() }
            };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

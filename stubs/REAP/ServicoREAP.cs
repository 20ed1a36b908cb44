// Stand-in for the REAP reverse-vending (RVM) API whose deposits 010's scheduled CarregamentosRVM credits through 009's
// REAPClient (URLs: the REAPTokenURL and REAPAPIURL parameters). A plain HttpListener endpoint on 127.0.0.1 that
// answers, from the client, machines and transactions a test or a try gives it: POST /o/token/ (OAuth2 client
// credentials: a new bearer token for the client's id, secret and scope, else "invalid_client"),
// GET /rvms/transactions/?start= (with a token it gave: the transactions created from start on) and
// GET /rvms/{serial}/ (a machine's serial number and name). Anything else is answered 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace QuabeLor.Stubs.REAP
{
    public class MaquinaREAP
    {
        public string serial_number;
        public string name;
    }

    public class TransacaoREAP
    {
        public string rvm;
        public int id;
        public string deposit;
        public string user_id;
        public DateTime created;
    }

    public class ServicoREAP : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<string> tokens = new List<string>();

        /// <summary>The client the API knows (REAPClientID, REAPClientSecret, REAPScope).</summary>
        public string ClientID;
        public string ClientSecret;
        public string Scope;
        public List<MaquinaREAP> Maquinas = new List<MaquinaREAP>();
        public List<TransacaoREAP> Transacoes = new List<TransacaoREAP>();

        /// <summary>Both the REAPTokenURL and the REAPAPIURL parameter.</summary>
        public string Url { get; private set; }

        public ServicoREAP(int port)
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
            string caminho = r.Url.AbsolutePath;
            if (r.HttpMethod == "POST" && caminho == "/o/token/")
            {
                var form = new Dictionary<string, string>();
                foreach (string par in new StreamReader(r.InputStream).ReadToEnd().Split('&'))
                {
                    string[] kv = par.Split(new[] { '=' }, 2);
                    form[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
                }
                string v;
                if (!form.TryGetValue("grant_type", out v) || v != "client_credentials"
                    || !form.TryGetValue("client_id", out v) || v != ClientID || !form.TryGetValue("client_secret", out v) || v != ClientSecret
                    || !form.TryGetValue("scope", out v) || v != Scope)
                {
                    status = 401;
                    return new { error = "invalid_client" };
                }
                string token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                return new { access_token = token, expires_in = 3600, token_type = "Bearer", scope = Scope };
            }
            string auth = r.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Bearer ") || !tokens.Contains(auth.Substring(7)))
            {
                status = 401;
                return new { detail = "Authentication credentials were not provided." };
            }
            if (caminho == "/rvms/transactions/")
            {
                string q = r.Url.Query;
                DateTime inicio = DateTime.Parse(Uri.UnescapeDataString(q.Substring(q.IndexOf("start=") + 6).Split('&')[0]), CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                return Transacoes.Where(t => t.created.ToUniversalTime() >= inicio).ToList();
            }
            MaquinaREAP m = caminho.StartsWith("/rvms/") ? Maquinas.FirstOrDefault(x => "/rvms/" + x.serial_number + "/" == caminho) : null;
            if (m == null)
            {
                status = 404;
                return new { detail = "Not found." };
            }
            return m;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

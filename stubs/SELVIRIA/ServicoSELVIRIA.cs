// Stand-in for the SELVIRIA accounts REST API whose accounts 010's scheduled ImportSELVIRIAAccounts imports (and whose
// inactive accounts' cards it blocks) through 009's SELVIRIAAccounts (URL and key: the ImportSELVIRIAAccountsUrl and
// ImportSELVIRIAAccountsApiKey parameters). A plain HttpListener endpoint on 127.0.0.1 that answers GET
// Url?api_key=K&branch=B&state=S&organic_unit=O&updated_date_begin=D1&updated_date_end=D2&page=N (each filter but the
// key and page optional), with the key a test or a try gives it (else 403), with page N (from 1, PorPagina accounts a
// page) of the accounts given of that branch and state, with an organic unit of that short name, changed (updated_date)
// between D1 and D2, as {"result":{"number_of_pages":...,"accounts":[...]}}. Anything else is answered 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace QuabeLor.Stubs.SELVIRIA
{
    public class DocumentosSELVIRIA
    {
        public string cc;
        public string bi;
        public string nif;
    }

    public class UnidadeOrganicaSELVIRIA
    {
        public string id;
        public string description;
        public string short_name;
    }

    public class ContaSELVIRIA
    {
        public string uid;
        public string branch;
        public string state = "active";
        public string updated_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        public DocumentosSELVIRIA documents = new DocumentosSELVIRIA();
        public string employee_number;
        public string full_name;
        public string email;
        public string gender;
        public string birthday;
        public string postal_code;
        public string location;
        public string id_mifare;
        public List<UnidadeOrganicaSELVIRIA> organic_units = new List<UnidadeOrganicaSELVIRIA>();
    }

    public class ServicoSELVIRIA : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        /// <summary>The API key the service lets in.</summary>
        public string ApiKey;
        public int PorPagina = 50;
        public List<ContaSELVIRIA> Contas = new List<ContaSELVIRIA>();

        public string Url { get; private set; }

        public ServicoSELVIRIA(int port)
        {
            Url = "http://127.0.0.1:" + port + "/accounts";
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
                    lock (Contas) corpo = Pedido(ctx.Request, ref status);
                }
                catch (Exception ex)
                {
                    status = 400;
                    corpo = new { error = ex.Message };
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(corpo));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static DateTime Data(string d)
        {
            return DateTime.ParseExact(d, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        object Pedido(HttpListenerRequest r, ref int status)
        {
            var q = r.Url.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
            if (!q.ContainsKey("api_key") || q["api_key"] != ApiKey)
            {
                status = 403;
                return new { error = "Invalid API key" };
            }
            if (r.HttpMethod != "GET" || r.Url.AbsolutePath != new Uri(Url).AbsolutePath)
            {
                status = 404;
                return new { error = "Not found" };
            }
            Func<string, string> f = k => q.ContainsKey(k) ? q[k] : null;
            DateTime de = Data(q["updated_date_begin"]), ate = Data(q["updated_date_end"]);
            var contas = Contas.Where(c => (f("branch") == null || c.branch == f("branch")) && (f("state") == null || c.state == f("state"))
                && (f("organic_unit") == null || c.organic_units.Any(u => u.short_name == f("organic_unit")))
                && Data(c.updated_date) >= de && Data(c.updated_date) <= ate).ToList();
            int pagina = int.Parse(q["page"]);
            var dados = contas.Skip((pagina - 1) * PorPagina).Take(PorPagina).ToList();
            return new
            {
                result = new { number_of_accounts = contas.Count, number_of_pages = Math.Max(1, (contas.Count + PorPagina - 1) / PorPagina),
                    number_of_results = dados.Count, page = pagina, accounts = dados }
            };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.APIID;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J072: APIAD REST user import: the directory's pages of changed users (read until an empty page) become users,
    /// found again by process number, with a group for their category.
    /// </summary>
    [Trait("Rede", "Web")]
    public class ApiadTests
    {
        [Fact]
        public void PagedDirectoryUsersBecomeUsersWithTheirCategoryGroup()
        {
            TestApp.Start();
            long login = 500000 + DateTime.Now.Ticks % 99999;
            string categoria = "Investigador " + login;
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + porta + "/api/");
            http.Start();
            string pedido = null, autorizacao = null;
            var servidor = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var ctx = http.GetContext();
                        string corpo = "{\"data\":[],\"meta\":{}}";
                        if (ctx.Request.QueryString["page"] == "1")
                        {
                            pedido = ctx.Request.Url.Query;
                            autorizacao = ctx.Request.Headers["Authorization"];
                            corpo = "{\"data\":[{\"id\":\"ad" + login + "\",\"login\":\"" + login + "\",\"email\":\"rita@escola.example\",\"tipo\":\"Docente\",\"nomeCompleto\":\"Rita Maria Costa\",\"primeiroNome\":\"Rita\",\"ultimoNome\":\"Costa\",\"categoria\":\"" + categoria + "\"}],\"meta\":{\"total\":\"1\"}}";
                        }
                        byte[] b = Encoding.UTF8.GetBytes(corpo);
                        ctx.Response.ContentType = "application/json";
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
            }) { IsBackground = true };
            servidor.Start();
            try
            {
                var p = MioApplication.SIGE.Params.Integracoes;
                p.APIADServer = "http://127.0.0.1:" + porta + "/api/users";
                p.APIADAutoriation = "Bearer chave-de-teste";
                p.APIADBaseUtilizadores = "ou=pessoas";
                new SyncAPIAD().SyncDalviro();

                Utilizador u = Utilizador.GetByProcessoTipo(login, 0);
                Assert.Equal("Rita Costa", u.Nome);
                Assert.Equal("Rita Maria Costa", u.NomeCompleto);
                Assert.Equal(UtilizadorTipos.Professor, u.Tipo);
                Assert.Equal("ad" + login, u.ExternalID);
                Assert.Contains(u.Grupos, g => g.Nome == categoria);
                Assert.Equal("Bearer chave-de-teste", autorizacao);
                Assert.Contains("basedn=ou%3dpessoas", pedido, StringComparison.OrdinalIgnoreCase);
            }
            finally
            {
                http.Stop();
            }
        }
    }
}

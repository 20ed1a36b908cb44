using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Partners.BRATERIA;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// BRATERIA user and card-serial import (J073) from its REST service (a local HTTP listener serves the pages).
    /// </summary>
    public class BrateriaTests
    {
        static string Servir(System.Func<int, string> pagina, Action<string> comPrefixo)
        {
            var tl = new TcpListener(IPAddress.Loopback, 0);
            tl.Start();
            int porta = ((IPEndPoint)tl.LocalEndpoint).Port;
            tl.Stop();
            string prefixo = "http://127.0.0.1:" + porta + "/users/";
            var http = new HttpListener();
            http.Prefixes.Add(prefixo);
            http.Start();
            string auth = null;
            var t = new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        var ctx = http.GetContext();
                        auth = ctx.Request.Headers["Authorization"];
                        byte[] b = Encoding.UTF8.GetBytes(pagina(int.Parse(ctx.Request.QueryString["page"])));
                        ctx.Response.ContentType = "application/json";
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            t.IsBackground = true;
            t.Start();
            try { comPrefixo(prefixo); }
            finally { http.Stop(); }
            return auth;
        }

        [Fact]
        public void ImportCreatesActiveUsersWithCardAndGroupAndDeactivatesThemLater()
        {
            TestApp.Start();
            long processo = 600000 + DateTime.Now.Ticks % 100000;
            string ok = "{\"PROCESSO\":\"" + processo + "\",\"USERNAME\":\"ana\",\"NOME\":\"Ana Braga\",\"NIF\":\"123456789\",\"EMAIL\":\"ana@x.pt\",\"ESTADO\":\"1\",\"TIPO\":\"Aluno\",\"CLASSE\":\"Z\",\"SerialCartao\":\"305419896\"}";
            string semNif = "{\"PROCESSO\":\"" + (processo + 1) + "\",\"USERNAME\":\"rui\",\"NOME\":\"Rui\",\"EMAIL\":\"r@x.pt\",\"ESTADO\":\"1\",\"TIPO\":\"Aluno\",\"CLASSE\":\"Z\"}";
            string auth = Servir(p => p == 1 ? "[" + ok + "," + semNif + "]" : "[]",
                url => new syncBRATERIA().Sync(url, "sige", "segredo"));

            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("sige:segredo")), auth);
            Utilizador ana = Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno);
            Assert.Equal("Ana Braga", ana.NomeCompleto);
            Assert.Equal(UtilizadorEstados.Ativo, ana.Estado);
            Assert.Equal("78563412", ana.Cartao.Serial);
            Assert.Null(Utilizador.GetByProcessoTipo(processo + 1, (int)UtilizadorTipos.Aluno));
            UtilizadorGrupo alunos = UtilizadorGrupo.GetByExternalID("Alunos");
            Assert.True(ana.IsInGrupo(alunos.ID));
            Assert.Equal("LDAP", UtilizadorGruposList.GetByUtilizadorGrupo(ana.ID, alunos).ExternalID);

            // the same process number sent with ESTADO 0 deactivates the user
            Servir(p => p == 1 ? "[" + ok.Replace("\"ESTADO\":\"1\"", "\"ESTADO\":\"0\"") + "]" : "[]",
                url => new syncBRATERIA().Sync(url, "sige", "segredo"));
            Assert.Equal(UtilizadorEstados.Desativado, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno).Estado);
        }
    }
}

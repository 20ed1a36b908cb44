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
        /// <summary>Serves page p of pagina (query "page") on a loopback port while comPrefixo runs; returns the last
        /// Authorization header received.</summary>
        internal static string Servir(System.Func<int, string> pagina, Action<string> comPrefixo)
        {
            var tl = new TcpListener(IPAddress.Loopback, 0);
            tl.Start();
            string auth = null;
            var t = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient c = tl.AcceptTcpClient())
                        using (var ns = c.GetStream())
                        {
                            var r = new System.IO.StreamReader(ns, Encoding.ASCII);
                            string pedido = r.ReadLine(), l;
                            while (!string.IsNullOrEmpty(l = r.ReadLine()))
                                if (l.StartsWith("Authorization:", StringComparison.OrdinalIgnoreCase))
                                    auth = l.Substring(14).Trim();
                            var m = System.Text.RegularExpressions.Regex.Match(pedido, @"[?&]page=(\d+)");
                            byte[] corpo = Encoding.UTF8.GetBytes(pagina(int.Parse(m.Groups[1].Value)));
                            byte[] cab = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + corpo.Length + "\r\nConnection: close\r\n\r\n");
                            ns.Write(cab, 0, cab.Length);
                            ns.Write(corpo, 0, corpo.Length);
                        }
                    }
                }
                catch (Exception) { }
            });
            t.IsBackground = true;
            t.Start();
            try { comPrefixo("http://127.0.0.1:" + ((IPEndPoint)tl.LocalEndpoint).Port + "/users/"); }
            finally { tl.Stop(); }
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

/*
 * Each test saves a configuration row to MariaDB, loads it through the matching Gestor list
 * screen, and checks that the row appears with its fields intact. The holiday test checks that the
 * list is in descending date order. The report test checks which reports count as having no
 * parent. The e-mail server test also pushes a saved server into the static EmailSend settings and
 * tries to send. Static settings changed there are put back in a finally block. Rows are purged at
 * the end of each test.
 */
using System;
using System.Linq;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Feriados;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.SectorEquitracs;
using QuabeLor.Emails;
using QuabeLor.SIGE3.Gestor.Config;
using QuabeLor.SIGE3.Gestor.Config.Dominios;
using QuabeLor.SIGE3.Gestor.Config.Feriados;
using QuabeLor.SIGE3.Gestor.Emails;
using QuabeLor.SIGE3.Gestor.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The configuration lists of the Gestor (holidays, AD domains, hidden reports, e-mail servers) load their rows
    /// from MariaDB the way their entries do.
    /// </summary>
    public class ConfigListasTests
    {
        [Fact]
        public void FeriadosListamSeDoMaisRecente()
        {
            TestApp.Start();
            // Dates a century apart, so the new holiday must sort ahead of the old one whatever
            // other holidays exist.
            var antigo = new Feriado { Nome = "F" + Guid.NewGuid().ToString("N").Substring(0, 8), Data = new DateTime(1990, 1, 1) };
            var novo = new Feriado { Nome = antigo.Nome + "b", Data = new DateTime(2090, 12, 25) };
            Assert.True(antigo.Insert() > 0 && novo.Insert() > 0);

            var lv = new lvFeriado();
            lv.SetListMethod(FeriadoList.SelectAllOrderByDataDesc);
            lv.Refresh();
            var datas = lv.List.Cast<Feriado>().Select(f => f.Data).ToList();
            // Comparing the list with a sorted copy checks descending order across every row, not
            // only the two inserted here.
            Assert.Equal(datas.OrderByDescending(d => d), datas);
            // The 2090 holiday must come before the 1990 one.
            Assert.True(datas.IndexOf(novo.Data) < datas.IndexOf(antigo.Data));

            antigo.Purge(); novo.Purge();
        }

        [Fact]
        public void DominioGravadoLidoPeloId()
        {
            TestApp.Start();
            // Only stored and read back here. No LDAP connection is made.
            var d = new Dominio { Nome = "AD" + Guid.NewGuid().ToString("N").Substring(0, 6), Dominio = "LDAP://127.0.0.1/", Caminho = "OU=Alunos", Username = "ldap", Pass = "x" };
            Assert.True(d.Insert() > 0);

            var lv = new lvDominio();
            lv.SetListMethod(() => DominioList.GetAll());
            lv.Refresh();
            Assert.Contains(lv.List.Cast<Dominio>(), x => x.ID == d.ID);
            // GetByID re-reads the row, so Caminho comes from the database.
            Assert.Equal("OU=Alunos", Dominio.GetByID(d.ID).Caminho);

            d.Purge();
        }

        [Fact]
        public void RelatorioEscondidoMostraNomeESoRelatoriosSemPai()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var pai = new Relatorio(database) { Nome = "R" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            Assert.True(pai.Insert() > 0);
            var sub = new Relatorio(database) { Nome = pai.Nome + "s", refRelatorioPai = pai.ID };
            Assert.True(sub.Insert() > 0);

            var semSub = new RelatorioList(database);
            // SelectRowWithoutSub keeps reports with no refRelatorioPai: the parent is listed and
            // the sub-report is not.
            semSub.SelectRowWithoutSub();
            Assert.Contains(semSub, r => r.ID == pai.ID);
            Assert.DoesNotContain(semSub, r => r.ID == sub.ID);

            var e = new EscondeRelatorios { refRelatorio = pai.ID };
            Assert.True(e.Insert() > 0);
            var lv = new lvEscondeRelatorios();
            lv.SetListMethod(() => { var l = new EscondeRelatoriosList(); l.SelectAll(); return l; });
            lv.Refresh();
            // NomeRelatorio is resolved from refRelatorio, giving the hidden report's name.
            Assert.Equal(pai.Nome, lv.List.Cast<EscondeRelatorios>().Single(x => x.ID == e.ID).NomeRelatorio);

            e.Purge(); sub.Purge(); pai.Purge();
        }

        [Fact]
        public void ServidorDeEmailEscolhidoEUsadoNoEnvio()
        {
            TestApp.Start();
            // Port 1 on the loopback address has no listener, so sending is expected to fail.
            var s = new ConfigEmailServer { SMTP = "127.0.0.1", Porta = 1, DE = "gestor@escola.example" };
            Assert.True(s.Insert() > 0);
            var lv = new lvConfigEmailServer();
            lv.SetListMethod(() => ConfigEmailServerList.GetAll());
            lv.Refresh();
            Assert.Contains(lv.List.Cast<ConfigEmailServer>(), x => x.ID == s.ID);

            // EmailSend keeps its settings in static members shared by every test, so the finally
            // block restores them whether the asserts pass or not.
            try
            {
                // SetByServer copies the saved server's SMTP host and port into EmailSend.
                EmailSend.SetByServer(s);
                Assert.Equal("127.0.0.1", EmailSend.Servidor);
                Assert.Equal(1, EmailSend.Porta);
                // nothing listens on port 1: the send fails and says so
                Assert.True(EmailSend.EmSendNoThread("aluno@escola.example", "Teste", "Mensagem").NotOk);

                // A blank server gives port 25. The send still reports NotOk.
                EmailSend.SetByServer(new ConfigEmailServer());
                Assert.Equal(25, EmailSend.Porta);
                Assert.True(EmailSend.EmSendNoThread("aluno@escola.example", "Teste", "Mensagem").NotOk);
            }
            finally
            {
                // Resets to no server, port 25 and no sender.
                EmailSend.Servidor = null; EmailSend.Porta = 25; EmailSend.De = null;
                s.Purge();
            }
        }

        [Fact]
        public void SectorEquitracGuardaABaseDeDados()
        {
            TestApp.Start();
            // refEntidade 3 and the connection fields are only stored. No connection to the named
            // database is opened.
            var s = new SectorEquitrac { Nome = "Sector " + Guid.NewGuid().ToString("N").Substring(0, 6), refEntidade = 3, Server = "127.0.0.1", DatabaseName = "eqcas", Username = "eq", Password = "pw" };
            Assert.True(s.Insert() > 0);

            var lv = new lvSectorEquitrac();
            lv.SetListMethod(() => { var l = new SectorEquitracList(); l.SelectAll(); return l; });
            lv.Refresh();
            var lido = lv.List.Cast<SectorEquitrac>().Single(x => x.ID == s.ID);
            Assert.Equal("eqcas", lido.DatabaseName);
            Assert.Equal(3, lido.refEntidade);

            s.Purge();
        }
    }
}

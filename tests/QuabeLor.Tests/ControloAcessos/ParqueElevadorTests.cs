/*
 * Tests two access-control queries and one screen flow against the application database. Each test
 * inserts its own rows, asks a list or list viewer for them and checks that only the expected rows
 * come back, then purges every row it made. The last test drives the access-point screen through
 * Ecras, clicking a toolbar command, pressing Ok on the lift viewer that opens and then closing
 * the list, before it reads the saved lift back from the database.
 */
using System;
using System.Linq;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using System.Windows.Forms;
using Xunit;

namespace QuabeLor.Tests.ControloAcessos
{
    /// <summary>
    /// The car-park screen lists the entries of a period still without exit; the lift list of an access point
    /// holds only that point's lifts.
    /// </summary>
    public class ParqueElevadorTests
    {
        [Fact]
        public void ParqueMostraSoEntradasDoPeriodoPorSair()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var inicio = new DateTime(2091, 3, 1);
            // The three entries cover the cases: inside the period with no exit, inside but
            // already out, and three days before the period starts.
            var porSair = new AcessoParque(database) { Entrada = inicio.AddHours(9) };
            var saiu = new AcessoParque(database) { Entrada = inicio.AddHours(10), Saida = inicio.AddHours(12) };
            var antes = new AcessoParque(database) { Entrada = inicio.AddDays(-3) };
            Assert.True(porSair.Insert() > 0 && saiu.Insert() > 0 && antes.Insert() > 0);

            var list = new AcessoParqueList(database);
            list.SelectEntreDatasPorSair(inicio, inicio.AddDays(7));
            // Only the entry that is inside the range and still has no exit may be returned.
            Assert.Equal(new[] { porSair.ID }, list.Select(a => a.ID).ToArray());

            porSair.Purge(); saiu.Purge(); antes.Purge();
        }

        [Fact]
        public void ElevadoresDoPontoDeAcesso()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var ponto = new AcessoPonto(database) { Nome = "Torre " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            // The second point's name is built from the first, and each point gets one lift, so
            // filtering by the first point must drop the other's lift.
            var outro = new AcessoPonto(database) { Nome = ponto.Nome + "b" };
            Assert.True(ponto.Insert() > 0 && outro.Insert() > 0);
            var e1 = new AcessoPontoElevador(database) { Nome = "Elevador A", refAcessoPonto = ponto.ID, NumeroPisos = 5 };
            var e2 = new AcessoPontoElevador(database) { Nome = "Elevador B", refAcessoPonto = outro.ID, NumeroPisos = 3 };
            Assert.True(e1.Insert() > 0 && e2.Insert() > 0);

            var lv = new lvAcessoPontoElevador();
            lv.SetListMethod(() => AcessoPontoElevadorList.GetByPonto(ponto));
            lv.Refresh();
            Assert.Equal(new[] { "Elevador A" }, lv.List.Cast<AcessoPontoElevador>().Select(e => e.Nome).ToArray());

            e1.Purge(); e2.Purge(); ponto.Purge(); outro.Purge();
        }

        /// <summary>J199: an access point's "Configuração elevador" opens a new lift (1 floor) that its Ok saves for the point.</summary>
        [Fact]
        public void ConfiguracaoElevadorNovo()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var ponto = new AcessoPonto(database) { Nome = "Torre " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(ponto.Insert() > 0);
            var terminal = new QuabeLor.Business.Biometria.BTerminal(database) { Nome = ponto.Nome };
            Assert.True(terminal.Insert() > 0);
            var lv = new QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.lvAcessoPontos();
            // The list method returns a list holding only the new point, so the screen shows
            // nothing but this point.
            lv.SetListMethod(() => { var l = new AcessoPontoList(database); l.Add(ponto); return l; });
            // Correr shows the dialog and runs the steps in order as each screen appears: the
            // toolbar command opens the lift viewer, its Ok saves, and the list is then closed.
            Ecras.Correr(() => QuabeLor.Forms.NewForms.Dialog.ShowControl(lv),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.lvAcessoPontos>(l => Ecras.Clicar(l, () => l.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == "Configuração elevador").PerformClick())),
                Ecras.Em<ivAcessoPontoElevador>(iv => Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.lvAcessoPontos>(l => Ecras.Fechar(l)));
            // Exactly one lift must now exist for the point, and its floor count must be the
            // default of 1, since nothing was typed.
            var elevador = AcessoPontoElevadorList.GetByPonto(ponto).Cast<AcessoPontoElevador>().Single();
            Assert.Equal(1, elevador.NumeroPisos);
            elevador.Purge(); terminal.Purge(); ponto.Purge();
        }
    }
}

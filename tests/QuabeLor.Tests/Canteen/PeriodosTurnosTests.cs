/*
 * Checks three canteen list screens against MariaDB. Each test inserts a record, loads it through
 * the screen's ListViewer and looks for it in the grid. The period test also checks the overlap
 * check between meal periods' hours.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.SIGE3.Refeitorio;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// Meal periods (overlapping hours are flagged), the canteen-delay agenda and the bonus list, loaded by their list
    /// screens from MariaDB.
    /// </summary>
    public class PeriodosTurnosTests
    {
        /// <summary>
        /// Starts the test application, hands the viewer its list source, then creates and
        /// refreshes the control so the grid is filled without the form being shown.
        /// </summary>
        private static ListViewer Carregar(ListViewer lv, Func<System.Collections.IEnumerable> lista)
        {
            QuabeLor.Tests.Data.TestApp.Start();
            lv.SetListMethod(lista);
            lv.CreateControl();
            lv.Refresh();
            return lv;
        }

        [Fact]
        public void PeriodoComHorasSobrepostasAOutroEAssinalado()
        {
            var database = Sige3AppBase.Database;
            var hoje = DateTime.Today;
            var almoco = new Periodo(database) { Nome = "Almoço " + Guid.NewGuid().ToString("N").Substring(0, 6), HoraInicio = hoje.AddHours(12), HoraFim = hoje.AddHours(14), TipoAsInt = (int)PeriodoTipos.Almoco };
            almoco.Insert();
            var lv = Carregar(new QuabeLor.SIGE3.Gestor.Produtos.Periodos.lvProdutoPeriodos(), () => ProdPeriodoList.GetAll());
            Assert.Contains(lv.Grid.Rows.Cast<DataGridViewRow>(), r => ((Periodo)r.DataBoundItem).ID == almoco.ID);

            // Lunch runs from 12:00 to 14:00, so a 13:00 to 16:00 snack overlaps it; moved to
            // start at 14:00, it only touches lunch's end, which does not count as an overlap.
            var lanche = new Periodo(database) { Nome = "Lanche", HoraInicio = hoje.AddHours(13), HoraFim = hoje.AddHours(16) };
            Assert.True(lanche.ExisteSubreposicao());
            lanche.HoraInicio = hoje.AddHours(14);
            Assert.False(lanche.ExisteSubreposicao());
            almoco.Delete();
        }

        [Fact]
        public void AtrasoGeralDoRefeitorioListadoComOsDias()
        {
            // Seg and Qua are the two days ticked, which is why Info2 splits on commas into two
            // parts.
            var atraso = new AgendaTurno(Sige3AppBase.Database) { AtrasoGeral = true, TempoAlmoco = 30, TempoDelay = 10, Seg = true, Qua = true };
            atraso.Insert();
            var lv = Carregar(new QuabeLor.SIGE3.Gestor.Agenda.Turnos.lvAgendaTurno(), () => { var l = new AgendaTurnoList(); l.SelectAll(); return l; });

            var lido = lv.Grid.Rows.Cast<DataGridViewRow>().Select(r => (AgendaTurno)r.DataBoundItem).Single(a => a.ID == atraso.ID);
            // A general delay (AtrasoGeral) is shown with the Geral resource text in Info1.
            Assert.Equal(QuabeLor.Strings.MioResources.Geral, lido.Info1);
            Assert.Equal(2, lido.Info2.Split(',').Length);
        }

        [Fact]
        public void BonificacoesListadas()
        {
            var b = new Bonificacao(Sige3AppBase.Database) { Codigo = "B" + Guid.NewGuid().ToString("N").Substring(0, 6), Designacao = "Campanha", Inicio = DateTime.Today, Fim = DateTime.Today.AddDays(30) };
            b.Insert();
            var lv = Carregar(new QuabeLor.SIGE3.Gestor.Bonificacoes.lvBonificacao(), () => { var l = new BonificacaoList(); l.SelectAll(); return l; });
            Assert.Contains(lv.Grid.Rows.Cast<DataGridViewRow>(), r => ((Bonificacao)r.DataBoundItem).ID == b.ID);
        }
    }
}

/*
 * Sets up a user, a counting place, a penalty tier and a meal product. It gives the user consumed
 * meals last Monday and Tuesday, with entry and exit records at that place, and books a meal for
 * the Monday two weeks later. With the canteen parameters pointed at these records, it runs the
 * penalty wizard from the Gestor menu for that user. It then checks that only that Monday received
 * a penalty and that its booked meal was cancelled. The global parameters are restored afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Business.RefeicaoPenalizacoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The weekly meal-penalty processing, run through its wizard from its entry in the Gestor's menu, on MariaDB.
    /// </summary>
    public class ProcessamentoPenalizacaoTests
    {
        /// <summary>J264: Meal penalties processing (last week's Monday meal eaten with too short a stay at the counting place
        /// penalises the Monday two weeks on: the penalty is saved and that day's booked meal cancelled; Tuesday's long stay
        /// is not penalised).</summary>
        [Fact]
        public void J264_ProcessamentoPenalizaODiaDuasSemanasDepois()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            var aluno = NovoUtilizador();
            var local = new AcessoLocal(db) { Nome = Novo("Recreio ") };
            Assert.True(local.Insert() > 0);
            var escalao = new dbEscalao(db) { Nome = Novo("Pen ") };
            Assert.True(escalao.Insert() > 0);
            var prato = new Produto(db) { Codigo = Novo("R"), Descricao = "Almoço" };
            Assert.True(prato.Insert() > 0);

            // GetFirstDayOfWeek of a day one week back gives the first day of last week, which the
            // test treats as that week's Monday.
            DateTime segunda = frmProcessamentoPenalizacao.GetFirstDayOfWeek(Sige3AppBase.Now.Date.AddDays(-7));
            foreach (var dia in new[] { segunda, segunda.AddDays(1) })
            {
                Assert.True(new Refeicao(db) { refUtilizador = aluno.ID, refProduto = prato.ID, DataRefeicao = dia, RefeicoesMarcadas = 1, RefeicoesConsumidas = 1 }.Insert() > 0);
                // Monday's stay is 10 minutes, under the 30-minute minimum set below, so it is
                // penalised; Tuesday's 40 minutes is over it.
                int minutos = dia == segunda ? 10 : 40;
                // An entry at 12:00 and an exit 'minutos' later at the counting place measure the
                // stay.
                Assert.True(new UtilizadorAcesso(db) { refUtilizador = aluno.ID, refLocal = local.ID, Data = dia, Hora = dia.AddHours(12), InOut = AccessTypes.Entrada, TipoAcesso = AccessValidation.Valido }.Insert() > 0);
                Assert.True(new UtilizadorAcesso(db) { refUtilizador = aluno.ID, refLocal = local.ID, Data = dia, Hora = dia.AddHours(12).AddMinutes(minutos), InOut = AccessTypes.Saida, TipoAcesso = AccessValidation.Valido }.Insert() > 0);
            }
            // Last week's Monday plus 14 days is the day the penalty lands on; this booked meal is
            // the one expected to be cancelled.
            var marcada = new Refeicao(db) { refUtilizador = aluno.ID, refProduto = prato.ID, DataRefeicao = segunda.AddDays(14), RefeicoesMarcadas = 1 };
            Assert.True(marcada.Insert() > 0);

            var p = QuabeLor.Business.MioApplication.SIGE.Refeitorio.Params;
            // The three global parameters are saved before being pointed at this test's place,
            // minimum and tier, and put back in the finally block so other tests see the original
            // values.
            var antes = Tuple.Create(p.LocalParaContarPermanenciaID, p.TempoMinimoDePermanecia, p.EscalaoPenalizacaoID);
            p.LocalParaContarPermanenciaID = local.ID;
            p.TempoMinimoDePermanecia = 30;
            p.EscalaoPenalizacaoID = escalao.ID;
            try
            {
                NoEcra<frmProcessamentoPenalizacao>(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Refeicoes.Penalizacao.frmProcessamentoPenalizacao.Run").Invoke(null, null), f =>
                {
                    var grelha = Campo<CDataGrid>(Campo<QuabeLor.Forms.SIGE3.UserSelector>(f, "UserSelector"), "usersGrid1");
                    ((QuabeLor.Forms.SIGE3.UsersGrid)grelha).ShowList(new UtilizadorList(db) { aluno });
                    grelha.Rows[0].Selected = true;
                    var wizard = Campo<MioWizard>(f, "Wizard");
                    // The first Next reaches the weekly summary, whose single row has Seg set and
                    // Ter not, matching the 10- and 40-minute stays.
                    Assert.Equal(0, Respondidas(() => wizard.Next()));
                    var semana = Assert.Single(Campo<lvRefeicaoPenalizacaoSemana>(f, "Utilizadores").List.Cast<UtilizadorPenalizacaoSemana>());
                    Assert.True(semana.Seg);
                    Assert.False(semana.Ter);
                    // The second Next runs the processing.
                    Assert.Equal(0, Respondidas(() => wizard.Next()));
                });
            }
            finally
            {
                p.LocalParaContarPermanenciaID = antes.Item1;
                p.TempoMinimoDePermanecia = antes.Item2;
                p.EscalaoPenalizacaoID = antes.Item3;
            }

            Assert.Equal(new[] { segunda.AddDays(14) }, RefeicaoPenalizacaoList.GetByUtilizador(aluno).Select(x => x.Data.Date));
            var anulada = Assert.Single(RefeicaoList.SelectByUtilizador(db, aluno), r => r.ID == marcada.ID);
            // The cancelled meal keeps its row, with one meal counted as cancelled.
            Assert.Equal(1, anulada.RefeicoesAnuladas);
        }
    }
}

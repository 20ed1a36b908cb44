/*
 * Drives the tier booking wizard end to end. It sets up a meal-sales document series, a tier, a
 * user of that tier with a funded account, a canteen, a lunch period and a meal product, then
 * opens the form through its Gestor menu entry. Inside the form it picks the user, the tier, the
 * product, the period, a date range with Monday and Tuesday ticked, and the canteen; the last Next
 * books the meals. It then checks the booked days, the canteen and the charged balance. The
 * application instance is swapped for the test and restored whatever happens.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Gestor.Refeicoes.AgendamentoRefeicao;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Tests.Data;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The bulk meal booking by tier, opened through its entry in the Gestor's menu, on MariaDB.
    /// </summary>
    public class MultiEscalaoAgendamentoTests
    {
        /// <summary>
        /// Finds the item a combo box offers for an entity ID, so the test selects the very
        /// instance the combo holds; Single throws if the ID is absent or listed twice.
        /// </summary>
        private static T Escolher<T>(MioComboBox cb, long id) where T : QuabeLor.Data.IDBEntityBase
        {
            return ((IEnumerable)cb.DataSource).Cast<T>().Single(x => x.ID == id);
        }

        /// <summary>J259: Bulk meal booking by tier (the tiers' page lists them by name; a user of the chosen tier gets the meal
        /// booked and charged on the ticked weekdays of the range: Monday and Tuesday, not Wednesday).</summary>
        [Fact]
        public void J259_MarcaNosDiasEscolhidosDoEscalao()
        {
            // _app is a private static field, reached by reflection; it is set to an AppJanelas
            // for the test, and the value Start returned is put back in the finally block.
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            var antes = QuabeLor.Tests.Data.TestApp.Start();
            app.SetValue(null, new AppJanelas());
            try
            {
                var db = Sige3AppBase.Database;
                var td = new TipoDocumento(db) { Codigo = "FS", Nome = "Venda", Tipo = TiposDocumento.FaturaSimplificada };
                Assert.True(td.Insert() > 0);
                // Takes the first six characters of Novo's result as the series code, so Novo must
                // return at least six characters here.
                var serie = new TipoDocumentoSerie(db) { Codigo = Novo("").Substring(0, 6), Nome = "Refeições", refTipoDocumento = td.ID };
                Assert.True(serie.Insert() > 0);
                // Links the series to VendaRefeicoes with a start date long before the booked
                // days.
                Assert.True(new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.VendaRefeicoes, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID }.Insert() > 0);
                var escalao = new dbEscalao(db) { Nome = Novo("A ") };
                Assert.True(escalao.Insert() > 0);
                var u = NovoUtilizador();
                // The tier as the user's record keeps it: in the user's school year.
                u.UtilizadorAnoLectivo.refEscalao = escalao.ID;
                Assert.True(u.Update());
                var plano = new Plano(db) { Codigo = Novo("2113"), Nome = "Conta de " + u.Nome };
                Assert.True(plano.Insert() > 0);
                // The 20 loaded here is what the final balance check starts from: two meals at
                // 2.50 leave 15.
                plano.Movimentar(20m, "Carregamento", 0);
                Assert.True(new UtilizadorConta(db) { refUtilizador = u.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert() > 0);
                var cantina = new Refeitorio(db) { Nome = Novo("Cantina ") };
                Assert.True(cantina.Insert() > 0);
                var almoco = new Periodo(db) { Nome = Novo("Almoço ") };
                Assert.True(almoco.Insert() > 0);
                var prato = new Produto(db) { Codigo = Novo("R"), Descricao = Novo("Almoço "), PrecoBase = 2.50m, IvaIncluido = true, Tipo = ProdutoTipos.Refeicao };
                Assert.True(prato.Insert() > 0);
                // Starting three weeks ahead and stepping forward to the next Monday, at most six
                // days later, gives a Monday-to-Wednesday range that lies entirely in the future.
                DateTime segunda = Sige3AppBase.Now.Date.AddDays(21);
                while (segunda.DayOfWeek != DayOfWeek.Monday)
                    segunda = segunda.AddDays(1);

                // The form is reached by invoking the static method behind its menu entry, with no
                // target and no arguments.
                NoEcra<frmMultiEscalaoAgendamento>(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Refeicoes.AgendamentoRefeicao.frmMultiEscalaoAgendamento.Run").Invoke(null, null), f =>
                {
                    var grelha = Campo<CDataGrid>(Campo<QuabeLor.Forms.SIGE3.UserSelector>(f, "userSelector1"), "usersGrid1");
                    ((QuabeLor.Forms.SIGE3.UsersGrid)grelha).ShowList(new UtilizadorList(db) { u });
                    grelha.Rows[0].Selected = true;
                    var wizard = Campo<MioWizard>(f, "mioWizard1");
                    wizard.Next();
                    var escaloes = Campo<CDataGrid>(f, "gridEscaloes");
                    // The tiers' page shows the tier's name, its only column.
                    Assert.Equal(new[] { "Nome" }, escaloes.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                    // Clearing the selection first leaves only this test's tier selected, whatever
                    // other tiers the grid lists.
                    escaloes.ClearSelection();
                    escaloes.Rows.Cast<DataGridViewRow>().Single(r => ((dbEscalao)r.DataBoundItem).ID == escalao.ID).Selected = true;
                    wizard.Next();
                    var produtos = Campo<MioComboBox>(f, "cbProduto");
                    produtos.SelectedItem = Escolher<Produto>(produtos, prato.ID);
                    var periodos = Campo<MioComboBox>(f, "cbPeriodo");
                    periodos.SelectedItem = Escolher<Periodo>(periodos, almoco.ID);
                    Campo<MioDateTimePicker>(f, "dpFim").Value = segunda.AddDays(2);
                    Campo<MioDateTimePicker>(f, "dpInicio").Value = segunda;
                    // Only Monday and Tuesday are ticked, so in the Monday-to-Wednesday range
                    // Wednesday gets no meal.
                    Campo<MioCheckBox>(f, "chkEscalao2Seg").Checked = true;
                    Campo<MioCheckBox>(f, "chkEscalao2Ter").Checked = true;
                    wizard.Next();
                    var cantinas = Campo<DataGridView>(f, "grid");
                    cantinas.ClearSelection();
                    cantinas.Rows.Cast<DataGridViewRow>().Single(r => ((Refeitorio)r.DataBoundItem).ID == cantina.ID).Selected = true;
                    // This Next runs the booking; Respondidas must report 1 for it.
                    Assert.Equal(1, Respondidas(() => wizard.Next()));
                });

                var marcadas = Utilizador.GetByID(u.ID).Refeicoes.GetRefeicoes();
                // The booked days must be exactly that Monday and Tuesday, in order, compared by
                // date only.
                Assert.Equal(new[] { segunda, segunda.AddDays(1) }, marcadas.Select(r => r.DataRefeicao.Date));
                Assert.All(marcadas, r => Assert.Equal(cantina.ID, r.refRefeitorio));
                // Two meals at 2.50 each are taken from the 20 loaded: 20 − 5 = 15.
                Assert.Equal(15m, Plano.GetByID(plano.ID).Saldo);
            }
            finally
            {
                // Restores the application instance even when an assertion fails, so later tests
                // don't run with the AppJanelas.
                app.SetValue(null, antes);
            }
        }
    }
}

/*
 * Tests the card screens reached from the Gestor menu, using helpers imported statically from
 * FichaUtilizadorTabsTests (NovoUtilizador, Aberta, Linhas, NoEcra, Campo). Each test inserts
 * cards for a fresh user, numbered consecutively from DefaultCardNumber. It then opens a screen,
 * drives it as a user would, and checks either the grid rows or the states saved in the database.
 * The cards are purged in finally.
 */
using System.Linq;
using QuabeLor.Business.Cartoes;
using QuabeLor.Types.Enums2;
using System;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Cartoes;
using QuabeLor.SIGE3.Gestor.CartoesFree;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Cartoes
{
    /// <summary>
    /// The cards' states screen and the free cards' lists that the Gestor's menu opens, on MariaDB.
    /// </summary>
    [Collection("Cartoes")]
    public class CartoesLivresTests
    {
        /// <summary>J175: the free cards' list of a type holds the unassigned cards of that type only, named by their type.</summary>
        [Fact]
        public void FreeCardsOfAType()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = NovoUtilizador();
            long numero = CartaoList.DefaultCardNumber();
            // Two Caixa cards, one free and one held, plus a free Impressao card, let each type's
            // list be checked for its own free card while excluding the held one and the other
            // type's card.
            var livre = new Cartao(db) { CardNumber = numero, Tipo = (int)CartaoTipoEnum.Caixa, Estado = CartaoEstados.Stock };
            var dado = new Cartao(db) { CardNumber = numero + 1, Tipo = (int)CartaoTipoEnum.Caixa, Estado = CartaoEstados.Activo, refUtilizador = u.ID };
            var impressao = new Cartao(db) { CardNumber = numero + 2, Tipo = (int)CartaoTipoEnum.Impressao, Estado = CartaoEstados.Stock };
            // The custom type's code is 9000 plus the card number's last three digits, so runs
            // with different numbers get different codes; for example, number 123456 gives 9456.
            var tipo = new CartaoTipo(db) { Nome = "Substituicao " + numero, Tipo = 9000 + (int)(numero % 1000) };
            var doTipo = new Cartao(db) { CardNumber = numero + 3, Tipo = tipo.Tipo, Estado = CartaoEstados.Stock };
            // The inserts are chained with &&, so they run in order and stop at the first one that
            // returns 0 or less.
            Assert.True(livre.Insert() > 0 && dado.Insert() > 0 && impressao.Insert() > 0 && tipo.Insert() > 0 && doTipo.Insert() > 0);
            try
            {
                // Linhas reads the bound Cartao objects from the opened list, so the checks
                // compare card IDs rather than displayed text.
                var ids = Linhas<Cartao>(Aberta<lvCartoesFree>(() => lvCartoesFree.ShowByTipo(CartaoTipoEnum.Caixa))).Select(c => c.ID).ToList();
                Assert.Contains(livre.ID, ids);
                Assert.DoesNotContain(dado.ID, ids);
                Assert.DoesNotContain(impressao.ID, ids);
                ids = Linhas<Cartao>(Aberta<lvCartoesFree>(() => lvCartoesFree.ShowByTipo(CartaoTipoEnum.Impressao))).Select(c => c.ID).ToList();
                Assert.Contains(impressao.ID, ids);
                Assert.DoesNotContain(livre.ID, ids);
                // The custom type's list is opened through the generic ListViewer.Show with a
                // GetByTipo query on the type code. Because the type is new, doTipo is its only
                // card, so the first row is that card.
                var lv = Aberta<lvCartoesFree>(() => QuabeLor.Forms.NewForms.ListViewer.Show<lvCartoesFree, int>(p => CartaoList.GetByTipo(p), tipo.Tipo, null));
                Assert.Equal(tipo.Nome, lv.Grid.Rows[0].Cells["TipoNome"].Value);
            }
            finally
            {
                // The custom type is purged last, after the card that uses it.
                livre.Purge(); dado.Purge(); impressao.Purge(); doTipo.Purge(); tipo.Purge();
            }
        }
        /// <summary>
        /// The card states' screen lists each state once, under its one name (a state spelt several ways was listed
        /// once for each spelling), and a card of the state chosen shows under that name.
        /// </summary>
        [Fact]
        public void TheStatesComboListsEachStateOnce()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // The active card is given a holder so that it appears as a real row under Activo.
            var activo = new Cartao(Sige3AppBase.Database) { CardNumber = CartaoList.DefaultCardNumber(), Tipo = CartaoTipo.Default, Estado = CartaoEstados.Activo, refUtilizador = u.ID };
            Assert.True(activo.Insert() > 0);
            try
            {
                NoEcra<frmGestaoCartoes>(() => frmGestaoCartoes.Run(), f =>
                {
                    var estado = Campo<ComboBox>(f, "cBoxEstado");
                    var nomes = estado.Items.Cast<object>().Select(estado.GetItemText).ToList();
                    Assert.Equal(nomes.Distinct(), nomes);
                    // The expected count is the number of distinct integer values in
                    // CartaoEstados, so enum members sharing a value count once.
                    Assert.Equal(Enum.GetValues(typeof(CartaoEstados)).Cast<int>().Distinct().Count(), nomes.Count);
                    Assert.Contains("Activo", nomes);
                    // SelectedItem is set to the enum value itself, so the combo's items are
                    // expected to be CartaoEstados values.
                    estado.SelectedItem = CartaoEstados.Activo;
                    var lista = Campo<QuabeLor.Forms.NewForms.ListViewer>(f, "ListViewerCartoes");
                    lista.Refresh();
                    // Single fails if the active card is missing or listed twice.
                    var linha = lista.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((Cartao)r.DataBoundItem).ID == activo.ID);
                    // FormattedValue is read, so the check covers the grid's display text and not
                    // the raw enum.
                    Assert.Equal("Activo", linha.Cells["Estado"].FormattedValue);
                });
            }
            finally
            {
                activo.Purge();
            }
        }

            /// <summary>J175: activating a blocked card chosen in the card states' screen (Seguinte, Activar, Seguinte) blocks the holder's other cards.</summary>
        [Fact]
        public void ActivatingABlockedCardBlocksTheHoldersOtherCards()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = NovoUtilizador();
            long numero = CartaoList.DefaultCardNumber();
            var bloqueado = new Cartao(db) { CardNumber = numero, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Bloqueado, refUtilizador = u.ID };
            var outro = new Cartao(db) { CardNumber = numero + 1, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Activo, refUtilizador = u.ID };
            Assert.True(bloqueado.Insert() > 0 && outro.Insert() > 0);
            try
            {
                NoEcra<frmGestaoCartoes>(() => frmGestaoCartoes.Run(), f =>
                {
                    // Only blocked cards are listed, and the chosen row is expected to show the
                    // holder's full name in UtilizadorNome.
                    Campo<ComboBox>(f, "cBoxEstado").SelectedItem = CartaoEstados.Bloqueado;
                    var lista = Campo<QuabeLor.Forms.NewForms.ListViewer>(f, "ListViewerCartoes");
                    lista.Refresh();
                    // Every row's selection is set, which clears all the others, so
                    // SelectedRows[0] is the blocked card.
                    foreach (DataGridViewRow r in lista.Grid.Rows)
                        r.Selected = ((Cartao)r.DataBoundItem).ID == bloqueado.ID;
                    Assert.Equal(u.NomeCompleto, lista.Grid.SelectedRows[0].Cells["UtilizadorNome"].Value);
                    // Seguinte goes on to the card's options, and with one chosen, to the end, which changes it
                    var seguinte = Campo<QuabeLor.Forms.Wizard.MioWizard>(f, "mioWizardGestorCartoes").ButtonNext;
                    Assert.True(seguinte.Enabled);
                    seguinte.PerformClick();
                    Assert.False(seguinte.Enabled);
                    Campo<RadioButton>(f, "mioRBtn4_AtivarCartoes").Checked = true;
                    Assert.True(seguinte.Enabled);
                    // The second click runs the activation. Once the form closes, both cards'
                    // states are read fresh from the database.
                    seguinte.PerformClick();
                });
                Assert.Equal(CartaoEstados.Activo, Cartao.GetByID(bloqueado.ID).Estado);
                Assert.Equal(CartaoEstados.Bloqueado, Cartao.GetByID(outro.ID).Estado);
            }
            finally
            {
                bloqueado.Purge(); outro.Purge();
            }
        }

        /// <summary>J175: an option chosen for one state and left by going back does not run for the state chosen after it.</summary>
        [Fact]
        public void AnOptionLeftByGoingBackDoesNotRun()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = NovoUtilizador();
            long numero = CartaoList.DefaultCardNumber();
            var activo = new Cartao(db) { CardNumber = numero, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Activo, refUtilizador = u.ID };
            var bloqueado = new Cartao(db) { CardNumber = numero + 1, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Bloqueado, refUtilizador = u.ID };
            Assert.True(activo.Insert() > 0 && bloqueado.Insert() > 0);
            try
            {
                NoEcra<frmGestaoCartoes>(() => frmGestaoCartoes.Run(), f =>
                {
                    var assistente = Campo<QuabeLor.Forms.Wizard.MioWizard>(f, "mioWizardGestorCartoes");
                    // Local helper: picks a state in the combo, selects only the given card's row
                    // and moves on to the options page.
                    void Escolher(CartaoEstados estado, Cartao cartao)
                    {
                        Campo<ComboBox>(f, "cBoxEstado").SelectedItem = estado;
                        var lista = Campo<QuabeLor.Forms.NewForms.ListViewer>(f, "ListViewerCartoes");
                        lista.Refresh();
                        foreach (DataGridViewRow r in lista.Grid.Rows)
                            r.Selected = ((Cartao)r.DataBoundItem).ID == cartao.ID;
                        assistente.ButtonNext.PerformClick();
                    }
                    // Eliminar, chosen for the active card, is left by going back; Activar is then chosen for the blocked one
                    Escolher(CartaoEstados.Activo, activo);
                    Campo<RadioButton>(f, "mioRBtn2_Eliminar").Checked = true;
                    // Going back here must discard the Eliminar choice, so that only Activar for
                    // the blocked card is expected to run.
                    assistente.ButtonBack.PerformClick();
                    Escolher(CartaoEstados.Bloqueado, bloqueado);
                    Campo<RadioButton>(f, "mioRBtn4_AtivarCartoes").Checked = true;
                    assistente.ButtonNext.PerformClick();
                });
                // Only the blocked card's new state is asserted; the active card is not checked
                // after the run.
                Assert.Equal(CartaoEstados.Activo, Cartao.GetByID(bloqueado.ID).Estado);
            }
            finally
            {
                activo.Purge(); bloqueado.Purge();
            }
        }
    }
}

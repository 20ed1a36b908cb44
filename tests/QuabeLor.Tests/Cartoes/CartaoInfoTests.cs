/*
 * Checks the card-list rows built from a user, a group and a free card, then drives the Gestor
 * screens that show and change them. The user's record opens his card list, and the card editor
 * saves the card-only pass. A new card gets the default establishment, the assign command is
 * enabled for a row without a holder, and the properties editor moves a card to a new school. All
 * data is unique per run and purged in nested finally blocks, and the system mode is restored even
 * if the editor fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.SIGE3.Gestor.Cartoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Cartoes
{
    /// <summary>
    /// The rows of the card lists (J174): free cards, a user's cards (also in his cards' screen) and the cards of a group,
    /// with the holder's name.
    /// </summary>
    [Collection("Cartoes")]
    public class CartaoInfoTests
    {
        /// <summary>
        /// Flattens a control tree depth first, each control before its children, so toolstrips
        /// nested anywhere in a form can be searched.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            return new[] { c }.Concat(c.Controls.OfType<Control>().SelectMany(Todos));
        }

        /// <summary>
        /// Flattens toolstrip items together with their drop-down children recursively, so a
        /// command inside a drop-down is found by its text.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> Itens(ToolStripItemCollection itens)
        {
            return itens.OfType<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Itens(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        [Fact]
        public void CardRowsFollowTheHolderAndTheGroup()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "Cartao " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new UtilizadorGrupo(db) { Nome = nome, Tipo = UtilizadorGrupoTipos.Aluno };
            grupo.Insert();
            var ut = new Utilizador(db) { Nome = nome, NomeCompleto = nome + " Completo" };
            ut.Grupos.AddGrupo(grupo);
            ut.Insert();
            long numero = CartaoList.DefaultCardNumber();
            // Two consecutive numbers from DefaultCardNumber: one card active and held by the
            // user, the next left in stock with no holder.
            var dele = new Cartao(db) { CardNumber = numero, refUtilizador = ut.ID, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Activo };
            var livre = new Cartao(db) { CardNumber = numero + 1, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            dele.Insert();
            livre.Insert();
            try
            {
                var doUtilizador = CartaoInfoList.GetByUser(ut);
                Assert.Single(doUtilizador);
                Assert.Equal(ut.NomeCompleto, doUtilizador[0].NomeCompleto);
                Assert.Equal(grupo.Nome, doUtilizador[0].Grupo);
                Assert.Equal(dele.ID, doUtilizador[0].Cartao.ID);
                // The user's record (opened from the users' list) lists his cards with its ribbon's Cartão > Cartões
                // (lvCartoes.ShowByUser): his active card, and no free card is offered.
                CartaoInfo[] osSeus = null;
                Utilizadores.FichaUtilizadorTabsTests.NoEcra<QuabeLor.Forms.NewForms.Dialog>(() => new QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores().Edit(Utilizador.GetByID(ut.ID)), f =>
                {
                    // A drop-down button with the same caption is skipped, so the click lands on
                    // the command itself.
                    var cartoes = Todos(f).OfType<ToolStrip>().SelectMany(t => Itens(t.Items))
                        .First(i => i.Text == QuabeLor.Strings.MioResources.Cartoes && !(i is ToolStripDropDownButton));
                    lvCartoes lista = null;
                    Assert.Equal(0, Utilizadores.FichaUtilizadorTabsTests.Respondidas(() =>
                        lista = Utilizadores.FichaUtilizadorTabsTests.Aberta<lvCartoes>(() => { cartoes.PerformClick(); return DialogResult.OK; })));
                    osSeus = Utilizadores.FichaUtilizadorTabsTests.Linhas<CartaoInfo>(lista);
                });
                Assert.Equal(dele.ID, Assert.Single(osSeus).CartaoID);

                // These arguments are expected to select the free cards: the stock card appears
                // and the held one does not.
                var livres = CartaoInfoList.GetByGrupoTurma(0, 0, 0, 0, 0, 0, false, true);
                Assert.Contains(livres, c => c.CartaoID == livre.ID);
                Assert.DoesNotContain(livres, c => c.CartaoID == dele.ID);

                // Filtered by group alone, only the held card shows, because the free card has no
                // holder in the group.
                var doGrupo = CartaoInfoList.GetByGrupoTurma(grupo.ID);
                Assert.Single(doGrupo);
                Assert.Equal(dele.ID, doGrupo[0].CartaoID);
                Assert.Contains(CartaoInfoList.GetAllEstadoNormal(), c => c.CartaoID == dele.ID);

                Assert.Contains(UtilizadorInfoList.GetComCartao(), u => u.UtilizadorID == ut.ID);
                Assert.Contains(UtilizadorInfoList.GetComCartaoByTipo(UtilizadorGrupoTipos.Aluno), u => u.UtilizadorID == ut.ID);
                Assert.DoesNotContain(UtilizadorInfoList.GetComCartaoByTipo(UtilizadorGrupoTipos.Professores), u => u.UtilizadorID == ut.ID);
                Assert.Single(UtilizadorInfoList.GetByGrupoTurma(grupo.ID));

                // The card's record, as the list's Edit opens it, keeps the card-only pass of the terminals.
                Ecras.Correr(() => new lvCartoes().Edit(Cartao.GetByID(dele.ID)), Ecras.Em<ivCartoes>(iv =>
                {
                    // Ticking ckBypasscard and confirming with OK is expected to store BCartaoTipo
                    // as 1, as read back below.
                    Ecras.Campo<CheckBox>(iv, "ckBypasscard").Checked = true;
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }));
                Assert.Equal(1, Cartao.GetByID(dele.ID).BCartaoTipo);

                // A card made with the list's Novo gets, outside shared mode, the default establishment: the one the
                // installation starts with.
                var novo = new Cartao(db);
                // The new card's editor is confirmed without any change, so whatever establishment
                // the card ends up with comes from the defaults.
                Ecras.Correr(() => new lvCartoes().NewItem(novo), Ecras.Em<ivCartoes>(iv => Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick())));
                Cartao feito = Cartao.GetByID(novo.ID);
                Assert.True(QuabeLor.Business.Entidades.Establecimento.GetByID(feito.refEstablecimento).Defeito);
                // The cards' list offers it, a card without holder, to a user: Atribuir utilizador runs on the chosen row's card.
                bool atribuir = false;
                Utilizadores.FichaUtilizadorTabsTests.Aberta<lvCartoes>(() => lvCartoes.ShowAll(), l =>
                {
                    // Making the new card's row current is what the command's enabled state is
                    // then checked against.
                    l.Grid.CurrentCell = l.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((CartaoInfo)r.DataBoundItem).CartaoID == feito.ID).Cells[0];
                    atribuir = Todos(l).OfType<ToolStrip>().SelectMany(t => Itens(t.Items)).Any(i => i.Text == QuabeLor.Strings.MioResources.AtribuirUtilizador && i.Enabled);
                });
                Assert.True(atribuir);
                // The new card is purged here, inside the try, because the outer finally only
                // purges the two cards created at the start.
                feito.Purge();

                var escola = new QuabeLor.Business.Entidades.Establecimento(db) { Nome = nome };
                Assert.True(escola.Insert() > 0);

                // The cards' properties editor (lvCartoes' command on the chosen rows), in back-office mode, gives them a school.
                var parametros = QuabeLor.Business.MioApplication.Params;
                var modo = parametros.ModoFuncionamentoSistema;
                // The editor's establishment field is exercised in per-establishment mode. The
                // previous mode is saved first and put back in the finally block, because the
                // parameters object is shared with later tests.
                parametros.ModoFuncionamentoSistema = QuabeLor.Types.Enums.FuncionamentoSistemaTipos.PorEstabelecimento;
                try
                {
                    using (var lista = new Form())
                    {
                        // A bare grid bound to the user's cards supplies the selected rows the
                        // editor acts on; the form is shown first so that row selection takes
                        // effect.
                        var grelha = new DataGridView { Dock = DockStyle.Fill, DataSource = CartaoInfoList.GetByUser(ut) };
                        lista.Controls.Add(grelha);
                        lista.Show();
                        grelha.Rows[0].Selected = true;
                        Utilizadores.FichaUtilizadorTabsTests.NoEcra<QuabeLor.SIGE3.Gestor.Utilizadores.CartoesPropertyEditor>(
                            () => new QuabeLor.SIGE3.Gestor.Utilizadores.CartoesPropertyEditor(grelha.SelectedRows).ShowDialog(), f =>
                        {
                            var pe = Ecras.Campo<QuabeLor.Forms.PropertyEditor.PropertyEditor>(f, "cmbEstabelecimento");
                            pe.Active = true;
                            // The combo index is the new school's position in
                            // EstablecimentoList.GetAll, so that order must match the combo's item
                            // order.
                            Ecras.Campo<ComboBox>(pe, "cmbValue").SelectedIndex = QuabeLor.Business.Entidades.EstablecimentoList.GetAll().FindIndex(e => e.ID == escola.ID);
                            // DoOk is invoked directly rather than through a button, with any
                            // prompts answered by Respondidas.
                            Utilizadores.FichaUtilizadorTabsTests.Respondidas(() => Utilizadores.FichaUtilizadorTabsTests.Chamar(f, "DoOk"));
                        });
                    }
                }
                finally
                {
                    parametros.ModoFuncionamentoSistema = modo;
                }
                Assert.Equal(escola.ID, Cartao.GetByID(dele.ID).refEstablecimento);
                escola.Purge();
            }
            finally
            {
                dele.Purge();
                livre.Purge();
                ut.Purge();
                grupo.Purge();
            }
        }
    }
}

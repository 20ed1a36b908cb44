/*
 * Drives the Gestor's product screens on the shared database and checks what they store. Each test
 * inserts its own rows with random codes and opens the forms. It reaches their private controls
 * and handlers through reflection or the Ecras helpers, then reads the products back. The first
 * test selects one row in the products list and passes the selected rows to the group, property
 * and restriction forms in turn. The second checks the average-cost recalculation, the editing and
 * sign of a stock exit, and the product combo filtered by group in a new movement.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades;
using QuabeLor.SIGE3.Gestor.Produtos.IO;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// The commands of the products list run on the rows chosen in it, on MariaDB.
    /// </summary>
    public class ProdutosComandosTests
    {
        /// <summary>
        /// Instance non-public flags, used to reach the forms' private fields and click handlers.
        /// </summary>
        private const BindingFlags Bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>J238: Bulk product property changes (the chosen products are added to a group, given a subsidy type and an escalão's exception).</summary>
        [Fact]
        public void J238_ProdutosEscolhidosPassamAoGrupo()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            var grupo = new ProdutoGrupo(db) { Nome = "Grupo " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            grupo.Insert();
            var p = new Produto(db) { Codigo = "G" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Bolo" };
            p.Insert();
            var escalao = QuabeLor.Business.Escaloes.dbEscalao.GetOrCreate(db, "Escalão " + p.Codigo);
            using (var f = new Form())
            {
                var lv = new lvProdutos();
                lv.SetListMethod(ProdutoInfoList.GetAll);
                f.Controls.Add(lv);
                f.Show();
                // The grid is filled from ProdutoInfoList.GetAll on Refresh; the product just
                // inserted must be among its rows, as Single below throws otherwise.
                lv.Refresh();
                // Clearing first leaves exactly this product selected, and each form below is
                // given SelectedRows as the products to change.
                lv.Grid.ClearSelection();
                lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ProdutoInfo)r.DataBoundItem).ID == p.ID).Selected = true;
                using (var frm = new frmProductsGroups(lv.Grid.SelectedRows))
                {
                    frm.Show();
                    ((CheckBox)typeof(frmProductsGroups).GetField("chkGrupo", Bf).GetValue(frm)).Checked = true;
                    // With the group checkbox ticked, this test's group is picked in the combo by
                    // matching its ID among the ProdutoGrupo items.
                    var cmb = (ComboBox)typeof(frmProductsGroups).GetField("cmbGrupo", Bf).GetValue(frm);
                    cmb.SelectedItem = cmb.Items.Cast<ProdutoGrupo>().Single(g => g.ID == grupo.ID);
                    // The private botOK_Click handler is invoked through reflection with a null
                    // sender, inside EcrasGestor.Responder.
                    EcrasGestor.Responder(() => typeof(frmProductsGroups).GetMethod("botOK_Click", Bf).Invoke(frm, new object[] { null, EventArgs.Empty }));
                }
                // The properties editor gives the chosen products the subsidy type picked in it.
                lv.Grid.ClearSelection();
                lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ProdutoInfo)r.DataBoundItem).ID == p.ID).Selected = true;
                using (var frm = new frmProdutosPropertyEditor(lv.Grid.SelectedRows))
                {
                    frm.Show();
                    // The pTipoSubsidio editor is made active, and its value combo is set to the
                    // position of PrecoCusto in EnumList.ProdutoSubsidioTipos.
                    var pe = Ecras.Campo<QuabeLor.Forms.PropertyEditor.PropertyEditor>(frm, "pTipoSubsidio");
                    pe.Active = true;
                    Ecras.Campo<ComboBox>(pe, "cmbValue").SelectedIndex = QuabeLor.BusinessLayer.Enums.EnumList.ProdutoSubsidioTipos.FindIndex(x => ((QuabeLor.BusinessLayer.Enums.EnumItem)x).Value == (int)ProdutoSubsidioTipos.PrecoCusto);
                    EcrasGestor.Responder(() => Ecras.Campo<Button>(frm, "btnOk").PerformClick());
                }
                // The restrictions' form gives the chosen products an exception for the escalão picked in it.
                lv.Grid.ClearSelection();
                lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ProdutoInfo)r.DataBoundItem).ID == p.ID).Selected = true;
                using (var frm = new frmProductsRestrictions(lv.Grid.SelectedRows))
                {
                    frm.Show();
                    // The restriction type Escalao is chosen by its position in
                    // EnumList.ProdutoRestricaoTipos, then the escalão created above is chosen by
                    // its ID as value.
                    Ecras.Campo<ComboBox>(frm, "cbTipo").SelectedIndex = QuabeLor.BusinessLayer.Enums.EnumList.ProdutoRestricaoTipos.FindIndex(x => ((QuabeLor.BusinessLayer.Enums.EnumItem)x).Value == (int)ProdutoRestricaoTipos.Escalao);
                    Ecras.Campo<ComboBox>(frm, "cbEscalao").SelectedValue = escalao.ID;
                    EcrasGestor.Responder(() => typeof(frmProductsRestrictions).GetMethod("botOK_Click", Bf).Invoke(frm, new object[] { null, EventArgs.Empty }));
                }
            }
            // The product is reread from the database after all three forms. It must belong to
            // exactly this one group and have PrecoCusto as subsidy. It must also hold a single
            // exception, of type Escalao, for this escalão.
            Assert.Equal(new[] { grupo.ID }, Produto.GetByID(p.ID).Grupos.Select(g => g.ID));
            Assert.Equal(ProdutoSubsidioTipos.PrecoCusto, Produto.GetByID(p.ID).SubsidioTotal);
            var excepcao = ((ProdutoRestricaoList)Produto.GetByID(p.ID).Restricoes.GetExcepcoes()).Cast<ProdutoRestricao>().Single();
            Assert.Equal(ProdutoRestricaoTipos.Escalao, excepcao.Tipo);
            Assert.Equal(escalao.ID, excepcao.refEscalao);
        }

        /// <summary>J242: Stock movements and count (the average cost is recalculated from the purchases since a date).</summary>
        [Fact]
        public void J242_PrecoMedioRecalculadoDasEntradas()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            var p = new Produto(db) { Codigo = "M" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Leite", ControlaStock = true };
            p.Insert();
            // Two purchases are dated yesterday and one forty days back; only the first two fall
            // after the date set below.
            new ProdutoIO(db) { refProduto = p.ID, Tipo = ProdutoIOTipo.Entrada, Quant = 10, PrecoUnitario = 1m, Data = DateTime.Today.AddDays(-1) }.Insert();
            new ProdutoIO(db) { refProduto = p.ID, Tipo = ProdutoIOTipo.Entrada, Quant = 30, PrecoUnitario = 2m, Data = DateTime.Today.AddDays(-1) }.Insert();
            new ProdutoIO(db) { refProduto = p.ID, Tipo = ProdutoIOTipo.Entrada, Quant = 10, PrecoUnitario = 9m, Data = DateTime.Today.AddDays(-40) }.Insert();
            using (var frm = new frmRecalcularPrecoMedio())
            {
                typeof(frmRecalcularPrecoMedio).GetField("Produtos", Bf).SetValue(frm, new ProdutoList(db) { p });
                ((QuabeLor.Forms.NewForms.CommonControls.CDateTime)typeof(frmRecalcularPrecoMedio).GetField("dtpData", Bf).GetValue(frm)).Value = DateTime.Today.AddDays(-7);
                EcrasGestor.Responder(() => typeof(frmRecalcularPrecoMedio).GetMethod("btnOk_Click", Bf).Invoke(frm, new object[] { null, EventArgs.Empty }));
            }
            Assert.Equal(1.75m, Produto.GetByID(p.ID).PrecoMedioCusto);

            // A sale out of stock is stored with a positive quantity (the type gives the sign): its record shows it
            // positive and saves the quantity typed; the product's movement list shows it as an exit.
            var armazem = new QuabeLor.Business.Armazems.Armazem(db) { Nome = "Armazém " + p.Codigo };
            armazem.Insert();
            // A purchase of 10 into the new warehouse comes before the exit of 2 from it.
            new ProdutoIO(db) { refProduto = p.ID, refArmazem = armazem.ID, Tipo = ProdutoIOTipo.Entrada, Quant = 10, Data = DateTime.Today.AddDays(-1) }.Insert();
            var saida = new ProdutoIO(db) { refProduto = p.ID, refArmazem = armazem.ID, Tipo = ProdutoIOTipo.Saida, Quant = 2, Data = DateTime.Today };
            saida.Insert();
            using (var f = new Form())
            {
                var lv = new lvProdutoIO(p);
                // The list holds only this product's movements between today and tomorrow, so the
                // exit dated today appears once for the Single lookup below.
                lv.SetListMethod(() => { var l = new ProdutoIOList(db); l.SelectRowByProdutoDatas(p.ID, DateTime.Today, DateTime.Today.AddDays(1)); return l; });
                f.Controls.Add(lv);
                f.Show();
                Ecras.Correr(() => lv.Edit(saida), Ecras.Em<ivProdutoIO>(iv =>
                {
                    var nud = Ecras.Campo<NumericUpDown>(iv, "nudQuantidade");
                    // The editor shows the stored quantity as a positive 2; it is changed to 3 and
                    // the form is validated before OK is clicked.
                    Assert.Equal(2m, nud.Value);
                    nud.Value = 3;
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }));
                var lido = new ProdutoIO(db);
                Assert.True(lido.Select(saida.ID));
                // The record reread by ID holds 3, still positive.
                Assert.Equal(3, lido.Quant);
                lv.Refresh();
                // The grid's QuantAsString shows the exit negated, as -3 formatted by double
                // ToString in the current culture.
                Assert.Equal((-3.0).ToString(), lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((ProdutoIO)r.DataBoundItem).ID == saida.ID).Cells["QuantAsString"].FormattedValue);

                // A new movement with no product offers the products of the group chosen in its group combo.
                var grupo = new ProdutoGrupo(db) { Nome = "Grupo " + p.Codigo };
                grupo.Insert();
                var doGrupo = new Produto(db) { Codigo = "Q" + p.Codigo, Descricao = "Queque" };
                // Only doGrupo is put in the new group; p is not.
                doGrupo.AddToGroup(grupo.ID);
                doGrupo.Insert();
                Ecras.Correr(() => lv.NewItem(new ProdutoIO(db)), Ecras.Em<ivProdutoIO>(iv =>
                {
                    var grupos = Ecras.Campo<ComboBox>(iv, "cmbGrupo");
                    grupos.SelectedItem = grupos.Items.Cast<object>().Single(g => ((ProdutoGrupo)g).ID == grupo.ID);
                    // After the group is picked, the product combo's Produto items are exactly
                    // doGrupo.
                    Assert.Equal(new[] { doGrupo.ID }, Ecras.Campo<ComboBox>(iv, "cmbProduto").Items.Cast<object>().OfType<Produto>().Select(x => x.ID));
                    // The editor is closed without clicking OK.
                    Ecras.Fechar(iv);
                }));
            }
        }
    }
}

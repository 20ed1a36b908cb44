/*
 * Shows products in a grid and wires the toolbar commands that act on the selected rows. The
 * constructor sets the title, the editor type and the commands; most property commands sit under
 * one drop-down button. DataBind defines the columns, and Grid_CellFormatting blanks the stock
 * cells of rows that are not plain products. CreateItem and CreateEditor pick the pass variant
 * from the group selected in the global tree. Apagar only marks a product as not sellable when it
 * has movements. The bulk handlers check that rows are selected, then pass the selected grid rows
 * to a dialog or to GetProdutoList.
 */
using QuabeLor.Business;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Gestor.Arvore;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Produtos.IO;
using QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles;
using QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    /// <summary>
    /// List viewer for products; the grid rows are bound to ProdutoInfo objects, and the handlers
    /// below read the Produto from each row's DataBoundItem.
    /// </summary>
    public class lvProdutos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        private ToolStripDropDown dropAlterarPropriedades;
        private ToolStripDropDownButton dropAlterarPropriedadesButton;

        /// <summary>
        /// The command registrations depend on dropAlterarPropriedades, so the drop-down is built
        /// before any AddCommand call that targets it.
        /// </summary>
        public lvProdutos() : base()
        {
            InitializeComponent();
            this.Title = MioResources.Produtos;
            this.Width = 750;
            this.SetViewerType<ivProdutos>();
            this.Grid.ColumnHeadersHeight = 36;

            dropAlterarPropriedadesButton = new ToolStripDropDownButton();
            dropAlterarPropriedadesButton.Text = MioResources.AlterarPropriedades;
            dropAlterarPropriedadesButton.Image = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.prop_gerais);
            dropAlterarPropriedades = new ToolStripDropDown();
            dropAlterarPropriedadesButton.DropDown = dropAlterarPropriedades;

            // ProdutoTester is the enabling test, so Movimentos is offered only when exactly one
            // grid row is selected.
            AddDialogCommand<Produto>(MioResources.Movimentos, QuabeLor.Resources.Properties.Resources.relatorio, Movimentos, ProdutoTester, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Movimentos.ActionName, "");

            AddCommand<ProdutoList>(MioResources.AlterarPerfil, QuabeLor.Resources.Properties.Resources.Escaloes, AlterarPerfil, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarPerfil.ActionName);
            // Desativar and PropriedadesGerais are registered under the same security action name,
            // so one permission governs both; only this call passes the extra trailing true.
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Desativar, QuabeLor.Resources.Properties.Resources.delete, Desativar, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.PropriedadesGerais.ActionName, true);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.PropriedadesGerais, QuabeLor.Resources.Properties.Resources.prop_gerais, AlterarPropriedades, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.PropriedadesGerais.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Stock, QuabeLor.Resources.Properties.Resources.adicionar_pontos, AlterarStock, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarStock.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Desconto, QuabeLor.Resources.Properties.Resources.produto, AlterarDesconto, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarDesconto.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Grupos, QuabeLor.Resources.Properties.Resources.AddGrupos, AlterarGrupos, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarGrupos.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Restricoes, QuabeLor.Resources.Properties.Resources.SemAcesso, AlterarRestricoes, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarRestricoes.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Escaloes, QuabeLor.Resources.Properties.Resources.Escaloes, AlterarEscaloes, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarEscaloes.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Cores, QuabeLor.Resources.Properties.Resources.candle, AlterarCores, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarCores.ActionName);
            AddCommand<ProdutoList>(dropAlterarPropriedades, MioResources.Paginas, QuabeLor.Resources.Properties.Resources.AddGrupos, AlterarPaginas, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.AlterarPaginas.ActionName);
            // Registered outside the drop-down and checked against the general Produto security
            // action rather than a dedicated one.
            AddCommand<ProdutoList>(MioResources.RecalcularPrecoMedio, QuabeLor.Resources.Properties.Resources.icon_retry, RecalcularPrecoMedio, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Produto.ActionName);

            // The button is added to the toolbar after its drop-down has been filled with
            // commands.
            Tools.Items.Add(dropAlterarPropriedadesButton);

            // Subscribed once in the constructor; the handler looks up the stock columns by name
            // on every cell, so it still works when DataBind rebuilds the columns.
            Grid.CellFormatting += Grid_CellFormatting;
        }

        /// <summary>
        /// Both column lookups are null-checked because DataBind adds StockDisplay only with more
        /// than one warehouse, and SimpleDataBind adds neither stock column. Only the displayed
        /// value changes and the bound data stays as it is. For example, a composite product whose
        /// stock is 5 shows an empty cell in both stock columns.
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((Grid.Columns["StockDisplay"] != null && e.ColumnIndex == Grid.Columns["StockDisplay"].Index) || 
                (Grid.Columns["StockGeralDisplay"] != null && e.ColumnIndex == Grid.Columns["StockGeralDisplay"].Index))
            {
                // Negative row indexes belong to the header, which has no bound item.
                if (e.RowIndex < 0)
                    return;
                ProdutoInfo pInfo = Grid.Rows[e.RowIndex].DataBoundItem as ProdutoInfo;

                // Stock is blanked for composites and for any type other than
                // ProdutoTipos.Produto, because for those rows the figure is not shown.
                if (pInfo != null && pInfo.Produto != null)
                    if (pInfo.IsComposto || pInfo.Produto.Tipo != ProdutoTipos.Produto)
                        e.Value = "";
            }
        }

        /// <summary>
        /// Calls the base binding first and then adds the columns in display order; the third
        /// argument is the size given to AddColumn.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Codigo", QuabeLor.Strings.MioResources.Codigo, 10);
            this.AddColumn("Descricao", QuabeLor.Strings.MioResources.Designacao, 40);

            // With a single warehouse the local stock would repeat the general stock, so the local
            // column is added only when ArmazemList returns more than one warehouse.
            if (ArmazemList.GetAll().Count > 1)
                this.AddColumn("StockDisplay", QuabeLor.Strings.MioResources.StockLocal, 10);
            this.AddColumn("StockGeralDisplay", QuabeLor.Strings.MioResources.StockGeral, 10);

            this.AddColumn("PrecoBaseAsStr", QuabeLor.Strings.MioResources.Preco, 10);
            this.AddColumn("GrupoNome", QuabeLor.Strings.MioResources.Familia, 30);
        }

        public void SimpleDataBind(ProdutoList list)
        {
            this.SetList(list);
            this.Tools.Visible = false;
            this.ShowButtons = false;
            base.DataBind();
            base.AddColumn("Codigo", QuabeLor.Strings.MioResources.Codigo, 10);
            base.AddColumn("Descricao", MioResources.Designacao, 40);
            base.AddColumn("GrupoNome", MioResources.Grupo, 30);
        }

        /// <summary>
        /// The tree selection decides the product type. A node whose tag is a NodeInfo holding a
        /// ProdutoGrupo of type Passaportes yields a base-created item set to Bus_Passe. Any other
        /// node, or no node at all, yields a plain Produto on the application database.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            TreeNode nd = ArvoreGeral.GlobalSelectedNode;

            if (nd != null)
                if (nd.Tag is NodeInfo)
                {
                    ProdutoGrupo g = (nd.Tag as NodeInfo).Value as ProdutoGrupo;

                    if (g != null)
                    {
                        if (g.Tipo == ProdutoGrupoTipos.Passaportes)
                        {
                            // The base item is cast with as; the following line assumes the base
                            // viewer creates a Produto here.
                            Produto p = base.CreateItem() as Produto;
                            p.Tipo = ProdutoTipos.Bus_Passe;
                            return p;
                        }
                    }
                }
            return new Produto(Sige3AppBase.Database);
        }

        /// <summary>
        /// Deletion depends on history. A product with movements is not deleted: after confirmation
        /// it is only marked as not sellable and saved, and the method returns true. A product
        /// without movements but with menus loses its agendas after confirmation and is then
        /// deleted by the base. A No answer returns false and changes nothing.
        /// </summary>
        public override bool Apagar(IDBEntityBase item)
        {
            Produto pr = (Produto)item;
            bool haMovimento = Sige3AppBase.Database.PropertiesProvider.Produto_TemMovimentos(item.ID);

            // Movements are checked in the database by ID before any other test, so the menu check
            // only runs for products without movements.
            if (haMovimento)
            {
                if (MsgBox.Go(MsgTipo.Pergunta, QuabeLor.Strings.MioResources.ProdutoComMovimentos + " " + QuabeLor.Strings.MioResources.DesejaContinuar, MsgBots.Yes | MsgBots.No) == DialogResult.No)
                    return false;
                else
                {
                    pr.PodeVender = false;
                    pr.UpdateOrInsert();
                    return true;
                }
            }
            else
            {
                if (((Produto)item).ExisteMenus())
                {
                    if (MsgBox.Go(MsgTipo.Pergunta, QuabeLor.Strings.MioResources.ProdutoComAgendas + " " + QuabeLor.Strings.MioResources.DesejaContinuar, MsgBots.Yes | MsgBots.No) == DialogResult.No)
                        return false;
                    // Agendas are removed before base.Apagar, so the product is never deleted
                    // while its agendas remain.
                    pr.DeleteAgendas();
                }

                return base.Apagar(item);
            }
        }

        /// <summary>
        /// Returns no editor for a null item; Bus_Passe products get the pass editor, and every
        /// other type gets the base editor.
        /// </summary>
        public override ItemViewer CreateEditor(IDBEntityBase item)
        {
            if(item == null)
                return null;

            Produto p = item as Produto;

            if (p.Tipo == ProdutoTipos.Bus_Passe)
                return new ivProdutoPasse();

            return base.CreateEditor(item);
        }

        /// <summary>
        /// Opens the viewer modally with ProdutoInfoList.GetAll as the loader and returns the
        /// dialog result.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ListViewer.Show<lvProdutos>(ProdutoInfoList.GetAll, null, "");
        }

        /// <summary>
        /// The selection can hold a full Produto or a ProdutoInfo summary. The first case returns
        /// the entity itself; the second reloads the product by its ID, so the editor works on the
        /// stored data.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase GetEditingIten()
        {
            if (this.Grid.Selecteds.Count == 0)
                return null;

            if (this.Grid.Selecteds[0] is Produto)
                return this.Grid.Selecteds[0] as Produto;

            return Produto.GetByID((this.Grid.Selecteds[0] as ProdutoInfo).ID);
        }

        #region DialogCommandTesters

        /// <summary>
        /// The Produto argument is ignored; the test looks only at the grid selection.
        /// </summary>
        private bool ProdutoTester(Produto x)
        {
            if (this.Grid.SelectedRows.Count != 1)
                return false;

            return true;
        }

        /// <summary>
        /// The refresh runs after the dialog closes, whatever its result, and then the dialog
        /// result is passed back.
        /// </summary>
        private DialogResult Movimentos(Produto prod)
        {
            DialogResult dr = frmDateProdutoIO.ShowByProduto(prod);
            base.Refresh();                         //se algum movimento editarem Produto
            return dr;
        }

        #endregion DialogCommandTesters

        /// <summary>
        /// Applies one profile choice to every selected product. Each category changes only when
        /// its Change flag is set. The normal profile also needs a non-null value. The other
        /// categories always update their active flag, but change the profile ID only when one was
        /// chosen. Each product is saved with its own Update. With nothing selected, the method
        /// shows a message and returns true.
        /// </summary>
        private bool AlterarPerfil(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return true;
            }
            else
            {
                // The selection is read before the dialog opens, so the products changed are the
                // ones selected when the command started.
                ProdutoList productList = GetProdutoList();
                ChangeProfileResult result = frmSelectProfile.Run();

                if (result.Result == DialogResult.OK)
                {

                    foreach (Produto p in productList)
                    {
                        if (result.ChangeNormal && result.Normal != null)
                        {
                            p.refProdutoPlanoProfile = result.Normal.ProdutoPlanoProfileID;
                        }
                        if (result.ChangeSubsidiado)
                        {
                            if (result.Subsidiado != null)
                                p.Sub_refProdutoPlanoProfile = result.Subsidiado.ProdutoPlanoProfileID;
                            p.Sub_Active = result.ActivaSubsidiado;
                        }
                        if (result.ChangeArtigosApoio)
                        {
                            if (result.ArtigosApoio != null)
                                p.Apoio_refProdutoPlanoProfile = result.ArtigosApoio.ProdutoPlanoProfileID;
                            p.Apoio_Active = result.ActivaArtigosApoio;
                        }
                        if (result.ChangeManuais)
                        {
                            if (result.Manuais != null)
                                p.SubLivro_refProdutoPlanoProfile = result.Manuais.ProdutoPlanoProfileID;
                            p.SubLivro_Active = result.ActivaManuais;
                        }
                        if (result.ChangeSuplementos)
                        {
                            if (result.Suplementos != null)
                                p.Suplementos_refProdutoPlanoProfile = result.Suplementos.ProdutoPlanoProfileID;
                            p.IsSuplemento = result.ActivaSuplementos;
                        }
                        if (result.ChangeVisitasEstudo)
                        {
                            if (result.VisitasEstudo != null)
                                p.VisitaEstudo_refProdutoPlanoProfile = result.VisitasEstudo.ProdutoPlanoProfileID;
                            p.VisitaEstudo_Active = result.ActivaVisitasEstudo;
                        }

                        p.Update();
                    }
                }
                // Reports true for OK and also for Cancel; only a None result counts as not
                // handled.
                return result.Result != DialogResult.None;
            }
        }

        /// <summary>
        /// Builds a new ProdutoList in the order of Grid.SelectedRows; each row is cast directly to
        /// ProdutoInfo, and its Produto is added as it is, even if null.
        /// </summary>
        private ProdutoList GetProdutoList()
        {
            ProdutoList productList = new ProdutoList(Sige3AppBase.Database);
            for (int a = 0; a < Grid.SelectedRows.Count; a++)
                productList.Add(((ProdutoInfo)Grid.SelectedRows[a].DataBoundItem).Produto);
            return productList;
        }

        /// <summary>
        /// The same pattern as the other property handlers: with no selection it shows a message
        /// and returns false, otherwise it passes the selected rows to the dialog and returns true
        /// for any result other than None.
        /// </summary>
        private bool Desativar(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                // The dialog receives the raw selected rows rather than a product list, so it
                // reads the bound items itself.
                mlCurrentProduct desputeInputs = new mlCurrentProduct(Grid.SelectedRows);
                return desputeInputs.ShowDialog() != DialogResult.None;
            }
        }

        private bool AlterarPropriedades(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                // As in Desativar, the editor gets Grid.SelectedRows and reports true unless
                // ShowDialog returns None.
                frmProdutosPropertyEditor propertyEditor = new frmProdutosPropertyEditor(Grid.SelectedRows);
                return propertyEditor.ShowDialog() != DialogResult.None;
            }
        }

        private bool AlterarStock(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmSotckPropertyEditor dateChanger = new frmSotckPropertyEditor(Grid.SelectedRows);
                return dateChanger.ShowDialog() != DialogResult.None;
            }
        }

        private bool AlterarDesconto(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmDescontoPropertyEditor dateChanger = new frmDescontoPropertyEditor(Grid.SelectedRows);
                return dateChanger.ShowDialog() != DialogResult.None;
            }
        }

        /// <summary>
        /// Reads Grid.Selecteds instead of SelectedRows and skips entries whose Produto is null. It
        /// returns an empty list when the grid, its selection or the selection count is empty.
        /// </summary>
        private ProdutoList SelectedList()
        {
            ProdutoList PL = new ProdutoList(Sige3AppBase.Database);
            if (this.Grid != null)
                if (this.Grid.Selecteds != null)
                {
                    if (this.Grid.Selecteds.Count == 0)
                        return PL;

                    foreach (object selecionadoInfo in this.Grid.Selecteds)
                    {
                        // The as cast assumes every selected item is a ProdutoInfo.
                        Produto produtoEdit = (selecionadoInfo as ProdutoInfo).Produto;
                        if (produtoEdit != null)
                            PL.Add(produtoEdit);
                    }
                }

            return PL;
        }

        /// <summary>
        /// Same selection guard and dialog result rule as the other property handlers, using the
        /// group dialog.
        /// </summary>
        private bool AlterarGrupos(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmProductsGroups frmProductsGroups = new frmProductsGroups(Grid.SelectedRows);
                return frmProductsGroups.ShowDialog() != DialogResult.None;
            }
        }

        /// <summary>
        /// Same selection guard and result rule, with the page dialog over the selected rows.
        /// </summary>
        private bool AlterarPaginas(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmProductsPaginas frmProductsPaginas = new frmProductsPaginas(Grid.SelectedRows);
                return frmProductsPaginas.ShowDialog() != DialogResult.None;
            }
        }

        /// <summary>
        /// Same selection guard and result rule, with the restrictions dialog.
        /// </summary>
        private bool AlterarRestricoes(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmProductsRestrictions frmProductsRestrictions = new frmProductsRestrictions(Grid.SelectedRows);
                return (frmProductsRestrictions.ShowDialog() != DialogResult.None);
            }
        }

        /// <summary>
        /// Same selection guard and result rule, with the escaloes dialog.
        /// </summary>
        private bool AlterarEscaloes(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmProductsEscaloes frmProductsEscaloes = new frmProductsEscaloes(Grid.SelectedRows);
                return (frmProductsEscaloes.ShowDialog() != DialogResult.None);
            }
        }

        /// <summary>
        /// Same selection guard and result rule, with the colour dialog.
        /// </summary>
        private bool AlterarCores(ProdutoList x)
        {
            if (Grid.SelectedRows.Count <= 0)
            {
                MsgBox.ShowInfo(MioResources.TemSelecionarPeloMenosUmProduto);
                return false;
            }
            else
            {
                frmProductsCores frmProductsCores = new frmProductsCores(Grid.SelectedRows);
                return (frmProductsCores.ShowDialog() != DialogResult.None);
            }
        }
        
        /// <summary>
        /// The produtos argument is ignored; the products come from the current grid selection
        /// through GetProdutoList. There is no empty-selection guard, and the method always reports
        /// true.
        /// </summary>
        private bool RecalcularPrecoMedio(ProdutoList produtos)
        {
            frmRecalcularPrecoMedio.Run(GetProdutoList());
            return true;
        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base control is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup: font-based auto-scaling and the control name, set while layout is
        /// suspended.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvProdutos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    /// <summary>
    /// Holds a stock quantity together with the name of a warehouse.
    /// </summary>
    public class stockArmazem
    {
        public double stock { get; set; }
        public string armazem { get; set; }
    }
}

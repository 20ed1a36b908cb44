/*
 * Edits a product entry document, or a supplier requisition when Tipo is
 * TipoDocumentoRequisicoFornecedos, as an ItemViewer over a Documento and its
 * EntradaProdutoDetalhe. New builds the document with a series for the chosen type, creates the
 * viewer, hides entry-only fields for requisitions and shows it in a dialog. Assigning Item feeds
 * the lines grid, and DataBind then binds the header controls and applies the supplier product
 * filter. Save checks the header, then walks the lines, asking whether to link the supplier to
 * each product or update its stored price. For entries it also settles the closed state of a
 * linked requisition. It saves and integrates inside a transaction that it commits or rolls back
 * only if it started it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms.Documentos;
using QuabeLor.Forms.Ribbon;
using QuabeLor.Strings;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Types.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Resources.Properties;
using QuabeLor.Types.Enums2;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Terceiros;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Business.Armazems;
using QuabeLor.Regional;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Business.Produtos.Fornecedores;


namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos {
    public partial class ivEntradaDeProdutos : ItemViewer {
        /// <summary>
        /// Backing field for Tipo; Save reads it to choose the validations, the series and whether
        /// to integrate after saving.
        /// </summary>
        TipoConfiguracaoSerie _Tipo;

        public ivEntradaDeProdutos() {
            // In design mode the constructor stops here, so no controls, commands or handlers are
            // created.
            if (MioEnv.InDesignMode) return;
            InitializeComponent();
            // InitCommands adds buttons to ToolsLinha, so it must run after InitializeComponent
            // has created the toolbar.
            InitCommands();
            // Goes through the Tipo setter, which shows the requisition number field; New may
            // later set TipoDocumentoRequisicoFornecedos, which hides it again.
            Tipo = TipoConfiguracaoSerie.EntradaProdutos;

            Action = Securities.ComprasVendasCarregamentos.Produtos.EntradaProdutosEntrada;

            this.Title = MioResources.EntradaDeProdutos;

            // ItemCommand is false, so this command is not tied to the open document; ShowProdutos
            // opens the product list and then reapplies the grid filter.
            var c = AddCommand<object>(MioResources.Produtos, QuabeLor.Resources.Properties.Resources.produto, p => ShowProdutos(), "", "");
            c.ItemCommand = false;

            // ShowFornecedores opens the supplier list and then rebinds the supplier combo.
            var f = AddCommand<object>(MioResources.Fornecedores, QuabeLor.Resources.Properties.Resources.Fornecedores, p => ShowFornecedores(), "", "");
            f.ItemCommand = false;

            Linhas.AutoGenerateColumns = false;
            Linhas.AllowUserToAddRows = true;
            Linhas.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.cmbFornecedor.SelectionChangeCommitted += new EventHandler(cmbFornecedor_SelectionChangeCommitted);


            // The totals labels are refreshed whenever the grid raises TotaisChange.
            Linhas.TotaisChange += new Sub(Linhas_TotaisChange);

            cGroupBox1.Text = MioResources.DadosDoDocumento;

            cLabel7.Text = MioResources.Armazem;

            cLabel4.Text = MioResources.NumDocumento;
            cLabel3.Text = MioResources.TipoDeDocumento;

            cLabel2.Text = MioResources.Data;
            cLabel1.Text = MioResources.Fornecedor;
            cLabel5.Text = MioResources.NumRequisicao;

            cLabel6.Text = MioResources.Obs;
            cCheckBox1.Text = MioResources.MostrarApenasProdutosFornecedorEscolhido;

            // Both totals show zero as money until a document's totals are read.
            lblTotal.Text = lblTotalSemIva.Text = 0.0M.MoneyToStr();
            label2.Text = MioResources.Total + ":";
            label1.Text = MioResources.TotalSemIVA + ":";
        }

        /// <summary>
        /// Wraps a Sub as a toolbar command whose action always returns true. Both branches build
        /// the same command, and the visibility predicate is passed only when one is given.
        /// </summary>
        void AddCommandLinha(string name, Icon icon, Sub methdod, Func<bool> teste = null, string key = "", ButtonSize size = ButtonSize.Medium, Func<bool> visivel = null) {
            if (visivel != null)
                ToolsLinha.AddCommand<object>(name, icon, p => {
                    methdod();
                    return true;
                },
                p => false && teste(), key, size, visivel: p => visivel()).ItemCommand = false;

            else
                ToolsLinha.AddCommand<object>(name, icon, p => {
                    methdod();
                    return true;
                },
                p => false && teste(), key, size).ItemCommand = false;
        }

        public void InitCommands() {
            // Both line commands act on the grid: one adds a line, the other deletes the current
            // line.
            AddCommandLinha("Inserir Linha", QuabeLor.Resources.Properties.Resources.icon_linha_add, InsertLine);
            AddCommandLinha("Apagar", QuabeLor.Resources.Properties.Resources.delete, DeleteLine);
        }

        private void InsertLine() {
            Linhas.AddLine();
        }

        private void DeleteLine() {
            Linhas.DeleteCurent();
        }

        /// <summary>
        /// Write-only; it only sets the supplier combo's selection.
        /// </summary>
        public Terceiro Fornecedor {
            set {
                cmbFornecedor.SelectedItem = value;
            }
        }
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Looks up the TipoDocumentoRequisicoFornecedos series at the current time whatever
            // Tipo is. If there is none, it shows an error and closes the parent form, so neither
            // mode can be used without that series.
            var serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos);
            if (serie == null) {
                MsgBox.ShowError(MioResources.FaltaConfigurarSerieRequisicaoFornecedor);
                ParentForm.Close();
            }

        }

        void Linhas_TotaisChange() {
            UpdateTotais();
        }

        void UpdateTotais() {
            // Nothing to show without a document; otherwise both labels are read from Item's
            // totals.
            if (Item == null) return;
            lblTotal.Text = Item.TotalComIva.MoneyToStr();
            lblTotalSemIva.Text = Item.Totais.Total1SemIvaAsStr;
        }

        void cmbFornecedor_SelectionChangeCommitted(object sender, EventArgs e) {
            // Reloading only matters while the "only this supplier" box is checked; otherwise the
            // grid keeps every product.
            if (cCheckBox1.Checked)
                LoadProdutos();
        }

        /// <summary>
        /// Hides the base Item with a Documento-typed view. The setter also hands the document to
        /// the grid, so its lines appear as soon as it is assigned. In design mode the getter
        /// returns null and the setter does nothing.
        /// </summary>
        new public Documento Item {
            get {
                if (MioEnv.InDesignMode) return null;
                return base.Item as Documento;
            }
            set {
                if (MioEnv.InDesignMode) return;
                base.Item = value;
                Linhas.DataSource = value;
            }
        }

        protected override void DataBind() {
            base.DataBind();
            // A detail with ID 0 is replaced by a fresh EntradaProdutoDocumento before binding. A
            // null detail is left as it is, and the bindings below then get null.
            if (Item.EntradaProdutoDetalhe != null && Item.EntradaProdutoDetalhe.ID == 0)
                Item.EntradaProdutoDetalhe = new EntradaProdutoDocumento(Sige3AppBase.Database);
            txtNumDocumento.Bind(Item.EntradaProdutoDetalhe, "NumDocumento");
            txtNumRequisicao.Bind(Item.EntradaProdutoDetalhe, "NumRequisicao");

            txtObs.Bind(Item, "Obs");
            // The supplier combo lists only suppliers; ShowFornecedores repeats this binding after
            // the list may have changed.
            cmbFornecedor.Bind(Item, "refTerceiro", TerceiroList.GetFornecedores());
            cmbTipoDocumento.Bind<EntradaProdutoTipoDocumentoList>(Item.EntradaProdutoDetalhe, "refTipoDocumento");
            cmbArmazem.Bind(Item, "refArmazem", ArmazemList.GetAll());
            dtpData.Bind(Item, "Data");
            lblTotalSemIva.Bind(Item.Totais, "Total1SemIvaAsStr");
            lblTotal.Bind(Item, "TotalComIva");
            // Applies the product filter that matches the checkbox before the grid's DataSource is
            // set again.
            LoadProdutos();
            Linhas.DataSource = Item;

            // Set after binding, so these combos accept only existing entries and no free text.
            cmbArmazem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFornecedor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cCheckBox1_CheckedChanged(object sender, EventArgs e) {
            LoadProdutos();
        }

        public override void CancelSave() {
            // Refreshes the document's lines before the base cancel runs; skipped when no document
            // is bound.
            if (Item != null)
                Item.LinhasRefresh();
            base.CancelSave();
        }

        public override Result Save() {
            // Checks run in this order: supplier first, then, for entries only, document type and
            // warehouse. The series is then chosen from Tipo at the current time.
            if (Item.refTerceiro == 0)
                return Result.Error(MioResources.ÉNecessarioIdentificarFornecedor);
            if (Tipo != TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos) {
                if (Item.EntradaProdutoDetalhe.refTipoDocumento == 0)
                    return Result.Error(MioResources.ÉNecessárioIdentificarTipoDocumento);
                if (Item.refArmazem == 0)
                    return Result.Error(MioResources.TemDeIndicarOArmazem);
                Item.Serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.EntradaProdutos);

            } else
                Item.Serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos);

            // Without a series the save fails before any transaction is opened.
            if (Item.Serie == null)
                return Result.Error(MioResources.Serie_nula);
            else {
                // Start, commit and rollback take effect only if this method opened the
                // transaction, and every failing exit below rolls back first.
                Sige3AppBase.Database.StartTransactionIfStartedByMe();
                try {
                    foreach (var l in Item.Linhas) {
                        // One line without a product aborts the whole save.
                        if (l.Produto == null) {
                            Sige3AppBase.Database.RollbackIfStartedByMe();
                            return Result.Error(MioResources.Produto_nao_indicado);
                        }
                        // Each line's IO type comes from the chosen entry document type's Tipo,
                        // cast to ProdutoIOTipo. Without a type, the lines keep their current
                        // value.
                        if (Item.EntradaProdutoDetalhe.EntradaProdutoTipoDocumento != null)
                            l.ProdutoIOTipo = (ProdutoIOTipo)Item.EntradaProdutoDetalhe.EntradaProdutoTipoDocumento.Tipo;
                        // The unit is always overwritten with the product's unit.
                        l.Unidade = l.Produto.Unidade;
                        //Verificar se associa fornecedor ao produto na hora ou nao
                        CheckFornecedor(l);
                        // CheckFornecedor runs first, so a link it has just created holds the
                        // line's price and CheckPreco finds no difference for it.
                        CheckPreco(l);
                    }
                    // Builds a per-product balance: the linked requisition's quantities minus
                    // those already brought in by other entries linked to it. Example: the
                    // requisition asks for 10 of a product and another entry brought 4, so the
                    // balance is 6.
                    if (Tipo == TipoConfiguracaoSerie.EntradaProdutos) {
                        var qtds = new Dictionary<long, double>();
                        var req = DocumentoRequisicaoList.GetRequisicaoByNotaEntrada(Item.ID);
                        if (req != null) {
                            foreach (var l in req.Linhas) {
                                if (!qtds.ContainsKey(l.refProduto))
                                    qtds.Add(l.refProduto, l.Quant);
                                else
                                    qtds[l.refProduto] += l.Quant;
                            }
                            //descontar das linhas de entrada de outros
                            var reqs = new DocumentoRequisicaoList(Sige3AppBase.Database);
                            // Loads the records that link the requisition to entry documents;
                            // their entries are subtracted below.
                            reqs.SelectByDocumentoRequisicao(req.ID);
                            //percorrer as encomendas de fornecedor para descontar na requisição
                            foreach (var r in reqs) {
                                // The current entry is skipped so that its own lines are compared
                                // against the balance rather than subtracted from it.
                                if (Item.ID != r.refDocumentoEntrada) {
                                    foreach (var l in r.DocumentoEntrada.Linhas) {
                                        if (!qtds.ContainsKey(l.refProduto))
                                            qtds.Add(l.refProduto, -l.Quant);
                                        else
                                            qtds[l.refProduto] -= l.Quant;
                                    }
                                }
                            }
                            //alterar estado da requisição, caso não haja produtos que satisfaçam a requisição, sugerir o fecho da mesma
                            var estado = true; //por defeito fecha
                            // Closing is the default. Each line whose quantity is below its
                            // product's balance (say 5 against 6) asks the user again, and the
                            // last answer wins. Products with no balance entry are ignored.
                            foreach (var l in Item.Linhas)
                                if (qtds.ContainsKey(l.refProduto))
                                    if (l.Quant < qtds[l.refProduto])
                                        estado = MsgBox.AskYesOrNo("A quantidade de produtos da entrada não chega para satifazer a requisição, quer fechar a requisição?");
                            // Only link records whose Fechada value differs from the decision are
                            // updated.
                            foreach (var r in reqs)
                                if (r.Fechada != estado) {
                                    r.Fechada = estado;
                                    r.Update();
                                }
                        }

                    } else if (Tipo == TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos) {
                        // A requisition is stored as pending, with Total copied from the with-VAT
                        // total.
                        Item.Status = DocumentoStatus.DocumentoPendente;
                        Item.Total = Item.Totais.Total1ComIva;
                    }
                    // If the base save fails, the transaction is rolled back and the base result
                    // is returned unchanged.
                    var result = base.Save();
                    if (result.NotOk) {
                        Sige3AppBase.Database.RollbackIfStartedByMe();
                        return result;
                    }

                    // For entries, a pending document is first disintegrated and then integrated
                    // again. If integration fails, it rolls back and resets the document and
                    // detail IDs to 0, matching the rolled-back state.
                    if (Tipo != TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos) {
                        if (Item.Status == DocumentoStatus.DocumentoPendente)
                            Item.Desintegrar(false);

                        var r = Item.Integrar(false);
                        if (!r.IsOk()) {
                            Sige3AppBase.Database.RollbackIfStartedByMe();
                            Item.ID = 0;
                            if (Item.ID == 0)
                                Item.EntradaProdutoDetalhe.ID = 0;
                            return Result.Error(r.ErrorMsg);
                        }
                    }
                    // Commits only if this method started the transaction.
                    Sige3AppBase.Database.CommitIfStartedByMe();
                    return Result.NewOk();
                } catch (Exception ex) {
                    Sige3AppBase.Database.RollbackIfStartedByMe();
                    return Result.Error(ex);
                }

            }
        }

        /// <summary>
        /// Skips when the document has no supplier or the line has no product. If no
        /// ProdutoFornecedor links this product to the document's supplier, it asks the user, and
        /// on yes inserts a link priced at the line's unit price.
        /// </summary>
        private void CheckFornecedor(DocumentoLinha linha) {
            if (Item.Terceiro == null) return;
            if (linha.Produto == null) return;

            var fornecedores = new ProdutoFornecedorList(Sige3AppBase.Database);
            fornecedores.SelectRowByProduto(linha.refProduto);
            if (!fornecedores.Exists(p => p.refFornecedor == Item.refTerceiro)) {
                var msg = MioResources.OProdutoNaoSeEncontraAssociadoAEsteFornecedor_ + "\r\n " +
                    MioResources.PretendeAssociarOFornecedor + " {0}\r\n " +
                    MioResources.AoProduto + " {1}?";
                if (MsgBox.ContinueExtended(string.Format(msg, Item.Terceiro.Nome, linha.Produto.Codigo))) {
                    var pf = new ProdutoFornecedor(Sige3AppBase.Database);
                    pf.Produto = linha.Produto;
                    pf.Fornecedor = Item.Terceiro;
                    pf.Preco = linha.PrecoUnitario;
                    pf.Insert();
                }
            }
        }
        /// <summary>
        /// Acts only when a link for this supplier and product already exists. Example: stored
        /// price 2.50, line price 2.75, so the user is asked; on yes the link is updated to 2.75.
        /// No link means no prompt.
        /// </summary>
        private void CheckPreco(DocumentoLinha linha) {
            if (Item.Terceiro == null) return;
            if (linha.Produto == null) return;

            var fornecedores = new ProdutoFornecedorList(Sige3AppBase.Database);
            fornecedores.SelectRowByProduto(linha.refProduto);

            var fornecedor = fornecedores.Find(p => p.refFornecedor == Item.refTerceiro);
            if (fornecedor != null) {
                if (linha.PrecoUnitario != fornecedor.Preco) {
                    var msg = MioResources.OPrecoDoProduto + " {0} \r\n" +
                        MioResources.ÉDiferenteDoPrecoNaFichaDoProduto_ + "\r\n" +
                        MioResources.PrecoInserido + ": {1}" + RegionalSettings.Money.MoneySymbol + " \r\n" +
                        MioResources.PrecoNaFicha + ": {2}" + RegionalSettings.Money.MoneySymbol + "\r\n" +
                        MioResources.QuerAtualizarOPrecoNaFicha_;
                    if (MsgBox.ContinueExtended(string.Format(msg, linha.Produto.Codigo, linha.PrecoUnitario, fornecedor.Preco))) {
                        fornecedor.Preco = linha.PrecoUnitario;
                        fornecedor.Update();
                    }
                }
            }
        }

        /// <summary>
        /// The supplier combo is rebound after the list closes, so suppliers added there become
        /// selectable. It returns true for the command framework.
        /// </summary>
        public bool ShowFornecedores() {
            lvTerceiroFornecedor.ShowByTipo(TerceiroTipos.Fornecedor);
            cmbFornecedor.Bind(Item, "refTerceiro", TerceiroList.GetFornecedores());
            Refresh();
            return true;
        }

        public bool ShowProdutos() {
            // After the product list closes, the grid filter is reapplied so changed products are
            // picked up.
            lvProdutos.ShowAll();
            LoadProdutos();
            return true;
        }

        void LoadProdutos() {
            // When checked, the filter uses the combo's selected supplier; a null filter leaves
            // every product available.
            if (cCheckBox1.Checked)
                Linhas.FilterProdutosByFornecedor(cmbFornecedor.GetSelected<Terceiro>());
            else
                Linhas.FilterProdutosByFornecedor(null);
        }

        /// <summary>
        /// Parameterless entry point; it opens a new product entry.
        /// </summary>
        public static void New() {

            New(TipoConfiguracaoSerie.EntradaProdutos);
        }

        public static void New(TipoConfiguracaoSerie tipo = TipoConfiguracaoSerie.EntradaProdutos) {
            // Builds a new document, fills it from the series for the requested type at the
            // current time, and attaches an empty entry detail.
            Documento d = new Documento(Sige3AppBase.Database);

            var date = Sige3AppBase.Now;
            var serie = MioApplication.SIGE.Params.Serie.GetSerie(date, tipo);
            d.FillOperacoesDiversas(serie, date);

            d.EntradaProdutoDetalhe = new EntradaProdutoDocumento(Sige3AppBase.Database);
            var x = new ivEntradaDeProdutos();
            // Requisitions hide the warehouse, document type and document number fields; Tipo is
            // set before Item, so the setter's field changes are already in place.
            if (tipo == TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos) {
                x.Title = MioResources.RequisicaoAFornecedor;
                x.Tipo = tipo;
                x.cLabel7.Visible = false;
                x.cmbArmazem.Visible = false;
                x.cmbTipoDocumento.Visible = false;
                x.cLabel4.Visible = false;
                x.cLabel3.Visible = false;
                x.txtNumDocumento.Visible = false;
            }
            // Assigning Item also binds the grid, which is why this happens after the viewer is
            // configured.
            x.Item = d;
            Dialog.ShowControl(x);
        }

        public void CanCancelar(bool valor) {
            // Lets callers show or hide the inherited cancel button.
            btnCancel.Visible = valor;
        }

        public TipoConfiguracaoSerie Tipo {
            get {
                return _Tipo;
            }
            set {
                _Tipo = value;
                // The requisition number field is hidden for TipoDocumentoRequisicoFornecedos and
                // shown for any other type.
                if (_Tipo == TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos) {
                    cLabel5.Visible = false;
                    txtNumRequisicao.Visible = false;
                } else {
                    cLabel5.Visible = true;
                    txtNumRequisicao.Visible = true;
                }
            }
        }
    }
}

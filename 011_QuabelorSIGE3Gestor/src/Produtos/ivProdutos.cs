/*
 * Edits a single Produto in a tabbed item viewer: DataBind loads the product into the controls and
 * the child lists, and Save writes the form back. DataBind first removes tabs that do not apply to
 * the product's Tipo, the system stock mode or its allergen flag. It then runs one bind helper per
 * area, and most of these point a list control at this Item as parent, with a query filtered by
 * it. Save checks the family, stores the colour and any changed photo, and calls the base save.
 * Only when that save succeeds does it write the allergen record under the product's ID. The
 * toolbar's second item is also driven by the activation toggle in the companion file, and both
 * places keep its icon and text in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.SIGE3.Gestor;
using QuabeLor.Resources.Properties;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Licences;
using QuabeLor.Business;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Business.Images;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Produtos.Agendas;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Produtos.Escaloes;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Armazems;


namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class ivProdutos : QuabeLor.Forms.NewForms.ItemViewer
    {
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first; Binding is then cleared, and DataBind sets it back to true
            // when it fills the controls.
            base.OnLoad(e);
            this.Binding = false;
        }

        /// <summary>
        /// Typed view of the base Item; reading returns null when the base holds something that is
        /// not a Produto.
        /// </summary>
        public Produto Item { get { return base.Item as Produto; } set { base.Item = value; } }

        public override Result Save()
        {
            // A product without a family reference or loaded family is rejected before anything is
            // written, so neither the image nor the allergens are saved.
            if (Item.refFamilia == 0 || Item.Familia == null)
                return Result.Error(MioResources.TemDePreencherAFamilia);

            Color cor = clrCor.BackColor;
            // White counts as no choice: the product's Color is overwritten only when the picker's
            // background is some other colour, so a white picker leaves the stored value as it
            // was.
            if (clrCor.BackColor != Color.White)
                Item.Color = clrCor.ColorSelected;

            // The image is written only when the picture box reports a change; an existing Imagem
            // is reused so the product keeps the same image row, named after the product's ID
            // (product 42 gives "42").
            if (imgFoto.HaveChanges)
            {
                Imagem img = null;
                if (Item.Imagem == null)
                    img = new Imagem(Sige3AppBase.Database);
                else
                    img = Item.Imagem;

                img.Image = imgFoto.Image as Bitmap;
                img.Nome = Item.ID.ToString();
                img.Tipo = QuabeLor.Types.Enums2.ImageTipos.PRODUTOS;

                // ID 0 marks an image not yet in the database, so it is inserted; otherwise the
                // existing row is updated.
                if (img.ID == 0)
                    img.Insert();
                else
                    img.Update();

                Item.Imagem = img;
            }

            // The change flag is cleared before the base save runs, whatever that save returns.
            imgFoto.HaveChanges = false;
            Result res = base.Save();
            // Allergens are written only after a successful save, with refProduto taken from the
            // product's ID so the row points at the stored product.
            if (res.Ok)
            {
                Item.Alergenicos.refProduto = Item.ID;
                Item.Alergenicos.UpdateOrInsert();
            }
            return res;
        }

        protected override void DataBind()
        {
            this.Binding = true;
            base.DataBind();

            lvUtilizadorProdutoPreco1.InitByProduto(Item);

            // A product with ID 0 gets a temporary record through InsertTemp before the bind
            // helpers below, which query child rows by this product.
            if (Item.ID == 0)
            {
                Item.InsertTemp();
            }

            // Bar and prepaid-parking products lose the level, subsidy, supplier and composite
            // tabs and keep only the parking list for their own mode; every other type loses the
            // parking tab instead.
            if (Item.Tipo == ProdutoTipos.PosBar || Item.Tipo == ProdutoTipos.Parque_PrePago)
            {
                TabControl.TabPages.Remove(tabEscaloes);
                TabControl.TabPages.Remove(tabSubsidios);
                TabControl.TabPages.Remove(tabFornecedores);
                TabControl.TabPages.Remove(tabComposto);
                if (Item.Tipo == ProdutoTipos.PosBar)
                    lvParquePre1.Visible = false;
                else
                    lvParquePos1.Visible = false;
            }
            else
            {
                TabControl.TabPages.Remove(tabParque);
            }
            // In the without-stock operating mode the per-establishment price tab is removed.
            if (MioApplication.Params.ModoFuncionamentoSistema == QuabeLor.Types.Enums.FuncionamentoSistemaTipos.WithoutStock)
                TabControl.TabPages.Remove(tabPrecoEstabelecimento);

            SubsidiosBind();
            DadosProduto();
            CompostoBind();
            RestricoesBind();
            DescontosBind();
            ParquesBind();
            ImagemBind();
            GruposBind();
            PaginasBind();
            FornecedorBind();
            EscalaoBind();
            DetalhesBind();
            OutrosPrecosBind();
            ProdutoAgendaBind();
            PrecoEstabelecimentoBind();
            QdeStockArmazem();

            TabControl.SelectedIndex = 0;

            // Each of the 14 allergen combo boxes is bound to the matching CatN property of the
            // product's Alergenicos record, shown through EnumT.ToString.
            cCat1.Bind(Item.Alergenicos, "Cat1", EnumT.ToString);
            cCat2.Bind(Item.Alergenicos, "Cat2", EnumT.ToString);
            cCat3.Bind(Item.Alergenicos, "Cat3", EnumT.ToString);
            cCat4.Bind(Item.Alergenicos, "Cat4", EnumT.ToString);
            cCat5.Bind(Item.Alergenicos, "Cat5", EnumT.ToString);
            cCat6.Bind(Item.Alergenicos, "Cat6", EnumT.ToString);
            cCat7.Bind(Item.Alergenicos, "Cat7", EnumT.ToString);
            cCat8.Bind(Item.Alergenicos, "Cat8", EnumT.ToString);
            cCat9.Bind(Item.Alergenicos, "Cat9", EnumT.ToString);
            cCat10.Bind(Item.Alergenicos, "Cat10", EnumT.ToString);
            cCat11.Bind(Item.Alergenicos, "Cat11", EnumT.ToString);
            cCat12.Bind(Item.Alergenicos, "Cat12", EnumT.ToString);
            cCat13.Bind(Item.Alergenicos, "Cat13", EnumT.ToString);
            cCat14.Bind(Item.Alergenicos, "Cat14", EnumT.ToString);

            // The second toolbar item is the activate/deactivate button: a stored (ProdutoID above
            // 0) active product is offered deactivation, any other is offered activation.
            if (Item != null && Item.ProdutoID > 0 && Item.Activo)
            {
                Tools.Items[1].Image = Resources.Properties.Resources.delete.ToBitmap();
                Tools.Items[1].Text = MioResources.Desativar;

            }
            else
            {
                Tools.Items[1].Image = Resources.Properties.Resources.confirmar.ToBitmap();
                Tools.Items[1].Text = MioResources.Activar;
            }

            // The allergen tab stays only when the product is flagged as containing allergens.
            if (!Item.ContemAlergenicos)
                TabControl.TabPages.Remove(tabAlergenicos);

            ProlongamentoLayoutConfig();
                        
            // Sets the support-items box on every bind from Apoio_Active, the same value
            // bound earlier in SubsidiosBind.
            chkAAAtivo.Checked = Item.Apoio_Active;


            // When the licence region equals 3 the withholding-tax combo and its label are hidden.
            if(Licenca.Regiao == 3)
            {
                cmbRetencaoFonte.Visible = false;
                cLabel11.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the stock grid with one row per warehouse returned by SelectAll, each holding
        /// the warehouse name and the product's stock there from GetStockByArmazem; three
        /// warehouses give three rows. Rows are cleared first, so a rebind does not append to old
        /// rows.
        /// </summary>
        private void QdeStockArmazem()
        {
            if (Item != null)
            {
                gridStockArmazem.Rows.Clear();
                QuabeLor.Business.Armazems.ArmazemList listaArmazem = new QuabeLor.Business.Armazems.ArmazemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                listaArmazem.SelectAll();

                List<stockArmazem> lista = new List<stockArmazem>();

                
                for (int i = 0; i < listaArmazem.Count; i++)
                {                    
                    lista.Add(new stockArmazem
                    {
                        stock = this.Item.GetStockByArmazem(listaArmazem[i].ID),
                        armazem = listaArmazem[i].Nome
                    });
                }

                this.gridStockArmazem.List = lista;
                this.gridStockArmazem.Refresh();
            }
        }

        /// <summary>
        /// Like the other list bind helpers, it sets the product as ParentObject, installs a query
        /// filtered by the product and refreshes, so the list is reloaded on each DataBind.
        /// </summary>
        private void ProdutoAgendaBind()
        {
            if (Item != null)
            {
                this.lvProdutoAgenda1.ParentObject = Item;
                lvProdutoAgenda1.SetListMethod(() => ProdutoAgendaList.GetByProduto(Item));
                lvProdutoAgenda1.Refresh();
            }
        }

        private void OutrosPrecosBind()
        {
            if (Item != null)
            {
                this.lvProdutoPrecoCategoria1.ParentObject = Item ;
                lvProdutoPrecoCategoria1.SetListMethod(() => ProdutoPrecoCategoriaList.GetByProduto(Item));
                lvProdutoPrecoCategoria1.Refresh();
            }
        }

        /// <summary>
        /// Both parking lists are bound for every product, even when DataBind has removed the
        /// parking tab or hidden one of the lists.
        /// </summary>
        private void ParquesBind()
        {
            if (Item != null)
            {
                this.lvParquePre1.ParentObject = Item;
                lvParquePre1.SetListMethod(() => ProdutoParquePreList.GetByProduto(Item));
                lvParquePre1.Refresh();
            }
            if (Item != null)
            {
                this.lvParquePos1.ParentObject = Item;
                lvParquePos1.SetListMethod(() => ProdutoParquePosList.GetByProduto(Item));
                lvParquePos1.Refresh();
            }

        }

        /// <summary>
        /// A product without an Imagem clears the picture box, so the previous product's photo is
        /// not left showing; the colour is always copied to the picker.
        /// </summary>
        private void ImagemBind()
        {
            if (Item.Imagem != null)
                imgFoto.Image = Item.Imagem.Image;
            else
                imgFoto.Image = null;

            clrCor.ColorSelected = Item.Color;
        }

        private void SubsidiosBind()
        {            
            // Service products are offered only the no-subsidy option; other types get the full
            // list of subsidy types.
            if (Item.Tipo == ProdutoTipos.Servico)
            {
                var l = new List<ProdutoSubsidioTipos>();
                l.Add(ProdutoSubsidioTipos.Sem_Subsidio);
                cbTipoSubsidio.Bind(Item, "SubsidioTotal", EnumT.ToString, l);
            }
            else
            {
                cbTipoSubsidio.Bind(Item, "SubsidioTotal", EnumT.ToString);
            }

            
            chkSubsidiado.Bind(Item, "Sub_Active");
            nudValorSubsidio.Bind(Item, "PrecoSubsidio");
            
            // Each financial-profile combo is bound to its own reference property and filled from
            // GetPlanoProfileList for the matching account type, then set to DropDownList so only
            // listed profiles can be picked.
            cmbPFSubsidio.Bind(Item, "Sub_refProdutoPlanoProfile", GetPlanoProfileList(ContaTipos.Subsidiada));
            cmbPFSubsidio.DropDownStyle = ComboBoxStyle.DropDownList;
            
            cmbPFManuais.Bind(Item, "SubLivro_refProdutoPlanoProfile", GetPlanoProfileList(ContaTipos.Livros));
            cmbPFManuais.DropDownStyle = ComboBoxStyle.DropDownList;
            
            cmbPFArtigosApoio.Bind(Item, "Apoio_refProdutoPlanoProfile", GetPlanoProfileList(ContaTipos.Artigos_de_apoio));
            cmbPFArtigosApoio.DropDownStyle = ComboBoxStyle.DropDownList;
            
            cmbPFSuplementos.Bind(Item, "Suplementos_refProdutoPlanoProfile", GetPlanoProfileList(ContaTipos.Suplementos));
            cmbPFSuplementos.DropDownStyle = ComboBoxStyle.DropDownList;

            cmbPFVisitaEstudo.Bind(Item, "VisitaEstudo_refProdutoPlanoProfile", GetPlanoProfileList(ContaTipos.VisitasEstudo));
            cmbPFVisitaEstudo.DropDownStyle = ComboBoxStyle.DropDownList;

            ckVisitaActivo.Bind(Item, 
                "VisitaEstudo_Active");
            chkAAAtivo.Bind(Item, "Apoio_Active");
            chkMEAtivo.Bind(Item, "SubLivro_Active");
            chkSupAtivo.Bind(Item, "IsSuplemento");

            // With cost-price subsidy the subsidy value is forced to the average cost and locked:
            // an average cost of 2.50 writes 2.50 to PrecoSubsidio and to the field, which is
            // disabled. Any other type enables the field again.
            if (Item.SubsidioTotal == ProdutoSubsidioTipos.PrecoCusto)
            {
                Item.PrecoSubsidio = Item.PrecoMedioCusto;
                nudValorSubsidio.Value = Item.PrecoMedioCusto;
                nudValorSubsidio.Enabled = false;
            }
            else
                nudValorSubsidio.Enabled = true;
        }

        /// <summary>
        /// The group and page lists are both cleared and refilled from the product's collections,
        /// showing each entry's Nome.
        /// </summary>
        private void GruposBind()
        {
            lbGrupos.Items.Clear();
            lbGrupos.DisplayMember = "Nome";
            for (int i = 0; i < Item.Grupos.Count; i++)
                lbGrupos.Items.Add(Item.Grupos[i]);
        }

        private void PaginasBind()
        {
            lbPaginas.Items.Clear();
            lbPaginas.DisplayMember = "Nome";
            for (int i = 0; i < Item.Paginas.Count; i++)
                lbPaginas.Items.Add(Item.Paginas[i]);
        }

        /// <summary>
        /// The radio buttons mirror RestricaoDefault, so at most one is checked; the restriction
        /// list and the two list-level radio buttons are enabled only while the restriction box is
        /// checked.
        /// </summary>
        private void RestricoesBind()
        {
            chkAtivar.Bind(Item, "ResticaoActiva");

            if (Item != null)
            {
                this.lvProdutoRestricoes1.ParentObject = Item;
                lvProdutoRestricoes1.SetListMethod(() =>ProdutoRestricaoList.GetByProduto(Item));
                lvProdutoRestricoes1.Refresh();
                rbNegarLista.Checked = Item.RestricaoDefault == RestricaoTipos.NegarLista;
                rbAutorizarLista.Checked = Item.RestricaoDefault == RestricaoTipos.Autorizar;
                rbAutorizarListaTodas.Checked = Item.RestricaoDefault == RestricaoTipos.AutorizarListaTodos;
                rbNegarListaTodas.Checked = Item.RestricaoDefault == RestricaoTipos.NegarListaTodos;
            }
            lvProdutoRestricoes1.Enabled = chkAtivar.Checked;
            rbNegarLista.Enabled = chkAtivar.Checked;
            rbAutorizarLista.Enabled = chkAtivar.Checked;
        }

        private void DescontosBind()
        {
            if (Item != null)
            {
                this.lvProdutoDesconto1.ParentObject = Item;
                lvProdutoDesconto1.SetListMethod(() => ProdutoDescontoList.GetByProduto(Item));
                lvProdutoDesconto1.Refresh();
            }
        }

        private void EscalaoBind()
        {
            if (Item != null)
            {
                lvEscaloes1.ParentObject = Item;

                lvEscaloes1.SetListMethod(() => ProdutoEscalaoList.GetByProduto(Item));

                lvEscaloes1.Refresh();
            }
        }

        /// <summary>
        /// The supplier list uses the same parent-and-query pattern and reloads the product's
        /// supplier rows.
        /// </summary>
        private void FornecedorBind()
        {
            if (Item != null)
            {
                this.lvFornecedor1.ParentObject = Item;

                lvFornecedor1.SetListMethod(() => ProdutoFornecedorList.GetByProduto(Item));
                lvFornecedor1.Refresh();
            }
        }
    }
}

/*
 * Binds a product `Item` to the editor's controls and reacts to control changes by showing or
 * hiding tab pages and fields. The bind methods attach `Item` properties to text boxes, checkboxes
 * and combos. They also point child list viewers at list methods that reload rows for the current
 * product. Type, composite and allergen changes add or remove pages on the shared `TabControl`, so
 * the set and order of visible tabs depend on the sequence of user actions. Only `CompostoBind`
 * and `PrecoEstabelecimentoBind` check `Item` for null; the other methods dereference it directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Familias;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos.Retencoes;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Data;
using System.Drawing;
using System.Linq;

using QuabeLor.Business.Images;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class ivProdutos : ItemViewer
    {
        /// <summary>
        /// Configures the composite-components list viewer for the current product; nothing happens
        /// when `Item` is null.
        /// </summary>
        private void CompostoBind()
        {
            if (Item != null)
            {
                lvProdutoComposto1.ParentObject = Item;
                // The lambda reads `Item` each time the viewer loads its list, so a later
                // `Refresh` uses whatever `Item` is at that moment, not the one seen here.
                lvProdutoComposto1.SetListMethod(() => ProdutoCompostoList.GetByProduto(Item));
                lvProdutoComposto1.Refresh();
            }
		}

		/// <summary>
		/// Binds the detail fields and decides whether the composite tab stays visible.
		/// </summary>
		private void DetalhesBind()
		{
			txtDescricaoCompleta.Bind(Item, "DescricaoCompleta");
			txtCodBarras1.Bind(Item, "EAN");
			txtCodBarras2.Bind(Item, "EAN2");
			chkNomeLivre.Bind(Item, "NomeLivre");
			chkIRS.Bind(Item, "IRS");

			chkContaLimiteDiario.Bind(Item, "LimiteDiario");
            // The combo stores `refFamilia`, shows `Nome`, and gets its rows from
            // `GetFamiliaList`, which sorts them by name.
            cmbFamilia.Bind(Item, "refFamilia", "Nome", GetFamiliaList, Familias.lvFamilia.ShowAll);
            cmbRetencaoFonte.Bind(Item, "refRetencaoFonte", "Nome", GetRetencaoFonteList, Retencoes.lvRetencaoFonte.ShowAll);
            txtPrecoMedio.Text = MioConv.ToStr(Item.PrecoMedioCusto, 6);
            
            // Stock is bound only for non-composite products, which leaves the control at its own
            // value for composites; it is read-only either way.
            if (!Item.IsComposto)
            {
                nudStock.DataBindings.Add("Value", Item, "Stock");
            }
            nudStock.Enabled = false;
            nudCusto.DataBindings.Add("Value", Item, "PrecoCusto");
            txtPrecoMedio.Enabled = false;
            txtUnidade.Bind(Item, "Unidade");
			nudStockMinimo.Bind(Item, "StockMinimo");
			nudValidade.Bind(Item, "ValidadeDias");
			chkControlaStock.Bind(Item, "ControlaStock");
			chkPodeVender.Bind(Item, "PodeVender");
            chkPrecoLivre.Bind(Item, "PrecoVariavel");
            chkProdutoComposto.Bind(Item, "IsComposto");
            ckPreparacao.Bind(Item, "RequerPreparacao");
            chkAlergenicos.Bind(Item, "ContemAlergenicos");
            txtKCal.Bind(Item, "KCal");
            nudProlongamentoDuracao.Bind(Item, "ProlongamentoDuracao");
            tbPrecoUltimaEntrada.Bind(Item, "PrecoUltimaEntrada");

            // Dates earlier than 1900 are replaced by the fixed earlier date before the date box
            // is bound.
            if (Item.DataUltimaEntrada < new DateTime(1900, 1, 1))
                Item.DataUltimaEntrada = new DateTime(1801, 1, 1);
            tbDataUltimaEntrada.Bind(Item, "DataUltimaEntrada");
            if (!chkProdutoComposto.Checked)
            {
                TabControl.TabPages.Remove(tabComposto);
            }
		}

		/// <summary>
		/// Binds the main identifying and pricing fields.
		/// </summary>
		private void DadosProduto()
		{
            txtCodigo.Bind(Item, "Codigo");
            txtDescricao.Bind(Item, "Descricao");
            // The plan profile is shown as plain text and the box is disabled; it changes only
            // through `btnPlanoProfile_Click`.
            if (Item.PlanoProfile != null)
                txtPlanoProfile.Text = Item.PlanoProfile.Nome;
            else
                txtPlanoProfile.Text = "";
            txtPlanoProfile.Enabled = false;
            nudPrecoBase.Bind(Item, "PrecoBaseSemAlteracao");
            chkIVA.Bind(Item, "IvaIncluido");
            // The type combo goes through the integer property `TipoAsInt`, and each
            // `ProdutoTipos` value is labelled by `EnumT.ToString`.
            cmbTipo.Bind<ProdutoTipos>(Item, "TipoAsInt", t => EnumT.ToString(t));
            cmbIVA.Bind(Item, "refIva", "Nome", () => QuabeLor.Business.Taxes.IVA.IvaList.SelectAll(Sige3AppBase.Database), Iva.lvIva.ShowAll);

            // Code and descriptions are locked when all of these hold: the product is saved
            // (non-zero ID), it is not deleted, the licence region is 3, and the database reports
            // at least one line using it. Short-circuiting means the database query runs only
            // after the first three tests pass.
            if (Item.ProdutoID != 0 && Item.deleted == Deleteds.NotDeleted && Business.Licences.Licenca.Regiao == 3 && Sige3AppBase.Database.PropertiesProvider.ExisteLinhaComProduto(Item.ProdutoID) > 0)
            {
                txtDescricao.Enabled = false;
                txtDescricaoCompleta.Enabled = false;
                txtCodigo.Enabled = false;
            }
		}

        /// <summary>
        /// Same pattern as `CompostoBind`, but the per-establishment price viewer is also prevented
        /// from closing and has its close button hidden.
        /// </summary>
        private void PrecoEstabelecimentoBind()
        {
            if (Item != null)
            {
                lvProdutoPrecoEstabelecimento1.CanClose = false;
                lvProdutoPrecoEstabelecimento1.HideFechar = true;
                lvProdutoPrecoEstabelecimento1.ParentObject = Item;
                lvProdutoPrecoEstabelecimento1.SetListMethod(() => ProdutoPrecoEstabelecimentoList.GetByProduto(Item));
                lvProdutoPrecoEstabelecimento1.Refresh();
            }
        }
        /// <summary>
        /// Parking types (`Parque_PrePago`, `PosBar`) get the parking tab and lose the brackets,
        /// subsidies, suppliers and composite tabs. All other types get the first three back and
        /// lose parking. The composite tab is never re-added here;
        /// `chkProdutoComposto_CheckedChanged` manages it. Pages that are added go to the end of
        /// the tab strip.
        /// </summary>
        private void AlterTabs()
        {
            
            switch(Item.Tipo)
            {
                case ProdutoTipos.Parque_PrePago:
                case ProdutoTipos.PosBar:
                    if (TabControl.TabPages.IndexOf(tabParque) == -1)
                        TabControl.TabPages.Add(tabParque);
                    TabControl.TabPages.Remove(tabEscaloes);
                    TabControl.TabPages.Remove(tabSubsidios);
                    TabControl.TabPages.Remove(tabFornecedores);
                    TabControl.TabPages.Remove(tabComposto);
                    break;
                default:
                    if (TabControl.TabPages.IndexOf(tabEscaloes) == -1)
                        TabControl.TabPages.Add(tabEscaloes);
                    if (TabControl.TabPages.IndexOf(tabSubsidios) == -1)
                        TabControl.TabPages.Add(tabSubsidios);
                    if (TabControl.TabPages.IndexOf(tabFornecedores) == -1)
                        TabControl.TabPages.Add(tabFornecedores);
                    TabControl.TabPages.Remove(tabParque);
                    break;
            }
        }

        /// <summary>
        /// Opens the groups editor, then rebinds the groups so its changes show.
        /// </summary>
        void btnGrupos_Click(object sender, EventArgs e)
        {
            frmProdutoGrupos2.Run(Item);
            GruposBind();
        }

        /// <summary>
        /// `AlterTabs` runs first so the parking tab exists before its viewers are toggled.
        /// `PosBar` shows the post-paid viewer; every other type, including `Parque_PrePago`, shows
        /// the pre-paid one.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
		{
			AlterTabs();
            if(Item.Tipo== ProdutoTipos.PosBar)
            {
                lvParquePre1.Visible = false;
				lvParquePos1.Visible = true;
			}
            else
            {
				lvParquePos1.Visible = false;
				lvParquePre1.Visible = true;
			}
            ProlongamentoLayoutConfig();
		}

        private void btnPlanoProfile_Click(object sender, EventArgs e)
	    {
	        // Offers only profiles for `Normal` account types; a cancelled selection returns null
	        // and keeps the current profile.
	        var r = ListViewer.ShowSelect<PlanoProfiles.lvPlanoProfiles, PlanoProfile>(PlanoProfileList.GetByContaTipos(Business.Utilizadores.Contas.ContaTipos.Normal));
            if (r != null)
                Item.PlanoProfile = r;
            // The text box is not bound, so it is refreshed by hand.
            if (Item.PlanoProfile != null)
                txtPlanoProfile.Text = Item.PlanoProfile.Nome;
        }

        /// <summary>
        /// Checking the composite flag while stock control is on asks for confirmation. On refusal
        /// the box is unchecked, which raises this event again through the else branch; that branch
        /// removes the tab and re-enables stock control. After that the code returns.
        /// </summary>
        private void chkProdutoComposto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProdutoComposto.Checked)
            {
                if (chkControlaStock.Checked)
                {
                    var r=MsgBox.Go(MsgTipo.Question, $"{MioResources.EmProdutosCompostosSoEControladoStockComponentes}\n{MioResources.ControloStockVaiSerDesativado}\n{MioResources.DesejaContinuar}", MsgBots.Ok | MsgBots.No);
                    if (r != DialogResult.OK)
                    {
                        if (TabControl.TabPages.IndexOf(tabComposto) != -1)
                            TabControl.TabPages.Remove(tabComposto);
                        chkProdutoComposto.Checked = false;
                        return;
                    }
                }
                if (TabControl.TabPages.IndexOf(tabComposto) == -1)
                    TabControl.TabPages.Add(tabComposto);
                // On acceptance, stock control is cleared on the item itself and its checkbox is
                // locked until the composite flag is removed.
                Item.ControlaStock = false;
                chkControlaStock.Enabled = false;
            }
            else
            {
                if (TabControl.TabPages.IndexOf(tabComposto) != -1)
                    TabControl.TabPages.Remove(tabComposto);
                chkControlaStock.Enabled = true;
            }
        }

        /// <summary>
        /// Tests the radios in this order and stores the first checked one as the default
        /// restriction; if none is checked, the value is left unchanged.
        /// </summary>
        private void rbAutorizarLista_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAutorizarLista.Checked)
                Item.RestricaoDefault = RestricaoTipos.Autorizar;
            else if (rbNegarLista.Checked)
                Item.RestricaoDefault = RestricaoTipos.NegarLista;
            else if (rbNegarListaTodas.Checked)
                Item.RestricaoDefault = RestricaoTipos.NegarListaTodos;
            else if (rbAutorizarListaTodas.Checked)
                Item.RestricaoDefault = RestricaoTipos.AutorizarListaTodos;
        }

        /// <summary>
        /// The enable state of the list and of these two radios follows `chkAtivar`.
        /// </summary>
        private void chkAtivar_CheckedChanged(object sender, EventArgs e)
        {
            lvProdutoRestricoes1.Enabled = chkAtivar.Checked;
            rbNegarLista.Enabled = chkAtivar.Checked;
            rbAutorizarLista.Enabled = chkAtivar.Checked;
        }


        private void lvFornecedor1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sorts by `Nome` using `string.CompareTo`, which compares by the current culture.
        /// </summary>
        PlanoProfileList GetPlanoProfileList(Business.Utilizadores.Contas.ContaTipos tipo)
        {
            var l=PlanoProfileList.GetByContaTipos(tipo);
            l.Sort(delegate (PlanoProfile a, PlanoProfile b) { return a.Nome.CompareTo(b.Nome); });
            return l;
        }


        /// <summary>
        /// Supplies the family combo's rows, sorted by name.
        /// </summary>
        FamiliaList GetFamiliaList()
        {
            var l = FamiliaList.GetAll();
            l.Sort(delegate (Familia a, Familia b) { return a.Nome.CompareTo(b.Nome); });
            return l;
        }

        /// <summary>
        /// Supplies the withholding-tax combo's rows, sorted by name.
        /// </summary>
        RetencaoFonteList GetRetencaoFonteList()
        {
            var l = RetencaoFonteList.GetAll();
            l.Sort(delegate (RetencaoFonte a, RetencaoFonte b) { return a.Nome.CompareTo(b.Nome); });
            return l;
        }

        /// <summary>
        /// Extension types show the duration field and hide calories. `Produto` and `ProdutoManual`
        /// show calories and hide duration. Every other type hides both.
        /// </summary>
        private void ProlongamentoLayoutConfig()
        {
            if (Item.Tipo == ProdutoTipos.Prolongamento || Item.Tipo == ProdutoTipos.Prolongamento_Avulso)
            {
                lProlongamentoDuracao.Visible = true;
                nudProlongamentoDuracao.Visible = true;
                this.txtKCal.Visible = false;
                this.cLabel26.Visible = false;
            }
            else if (Item.Tipo == ProdutoTipos.Produto || Item.Tipo == ProdutoTipos.ProdutoManual)
            {
                lProlongamentoDuracao.Visible = false;
                nudProlongamentoDuracao.Visible = false;
                this.txtKCal.Visible = true;
                this.cLabel26.Visible = true;
            }
            else
            {
                lProlongamentoDuracao.Visible = false;
                nudProlongamentoDuracao.Visible = false;
                this.txtKCal.Visible = false;
                this.cLabel26.Visible = false;
            }
        }

        /// <summary>
        /// Asks only when a photo is shown. It saves only if the item actually holds an image, then
        /// refreshes and clears the picture box.
        /// </summary>
        void btnDeleteFoto_Click(object sender, EventArgs e)
        {
            if (imgFoto.Image != null)
                if (MsgBox.AskYesOrNo(MioResources.DesejaLibertar_ + MioResources.Foto))
                {
                    if (Item.Imagem != null)
                    {
                        Item.Imagem = null;
                        Save();
                    }
                    Refresh();
                    imgFoto.Image = null;
                }
        }

        void btnDeleteCor_Click(object sender, EventArgs e)
        {
            // A colour named "0" marks "no colour", so both the control and the item are tested by
            // name.
            if (clrCor.ColorSelected.Name!="0")
                if (MsgBox.AskYesOrNo(MioResources.DesejaLibertar_ + MioResources.Cor))
                {
                    if (Item.Color.Name!="0")
                    {
                        // `Color.FromName("0")` yields a colour whose `Name` is "0", which matches
                        // the marker tested above.
                        Item.Color = Color.FromName("0");
                        Save();
                    }
                    Refresh();
                    clrCor.ColorSelected = Item.Color;
                }
        }

        private void lbPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {


        }

        /// <summary>
        /// Opens the pages editor, then rebinds the pages so its changes show.
        /// </summary>
        private void btnPaginas_Click(object sender, EventArgs e)
        {
            PAginas.frmProdutoPaginas.Run(Item);
            PaginasBind();
        }

        private void labelNotaTipoSubsidio_Click(object sender, EventArgs e)
        {

        }

        private void txtPlanoProfile_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the allergen tab only if it is absent, avoiding a duplicate page; unchecking
        /// removes it.
        /// </summary>
        private void chkAlergenicos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAlergenicos.Checked)
            {
                if (!TabControl.TabPages.Contains(tabAlergenicos))
                    TabControl.TabPages.Add(tabAlergenicos);                
            }
            else
                TabControl.TabPages.Remove(tabAlergenicos);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path; the base class is always disposed last.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



    }
}

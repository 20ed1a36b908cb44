/*
 * Edits one category price of a product, where a type combo decides whether the price applies to a
 * user class, to a price table, or to neither. The price, VAT rate, VAT-included flag, fine amount
 * and fine flag are bound straight to the item. DataBind binds every control with the block flag
 * raised, then calls RefreshTipo once. After that, each change of type calls RefreshTipo again,
 * which clears the reference the chosen type does not use and shows only the matching combo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Partners;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Regional;

namespace QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento
{
    public class ivProdutoPrecoCategoria : ItemViewer
    {
        private MioLabel lbTipo;
        private CComboBox cbTipo;
        private MioLabel mioLblPreco;
        private CNumericUpAndDown nudPreco;
        private MioLabel lbIva;
        private CComboBox cbIva;
        private CCheckBox ckIvaIncluido;
        private MioLabel lbClasse;
        private CComboBox cbClasse;
        private CNumericUpAndDown nudMulta;
        private MioLabel mioLabel1;
        private CCheckBox chkMultaAtiva;
        private MioLabel lbTabela;
        private CComboBox cTabela;
        /// <summary>
        /// Raised while DataBind runs, so that selection changes fired during binding do not run
        /// RefreshTipo against an item whose controls are only partly bound.
        /// </summary>
        private bool block = false;
        private IContainer components = null;

        public ivProdutoPrecoCategoria()
        {
            InitializeComponent();

            this.Title = MioResources.Precos;

            lbClasse.Text = MioResources.Classe;
            lbTipo.Text = MioResources.Tipo;
            mioLblPreco.Text = MioResources.Preco;
            lbTabela.Text = MioResources.Tabela;

            // Replaces the designer's two decimals with the regional money precision, so with
            // three money decimals both the price and the fine show three places.
            nudPreco.DecimalPlaces = RegionalSettings.Money.DecimalPlaces;
            nudMulta.DecimalPlaces = RegionalSettings.Money.DecimalPlaces;

            cbTipo.SelectedIndexChanged += new EventHandler(cbTipo_SelectedIndexChanged);
        }

        /// <summary>
        /// Only runs RefreshTipo for changes made after binding; changes raised inside DataBind are
        /// dropped because block is set.
        /// </summary>
        void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (block)
                return;
            RefreshTipo();
        }

        /// <summary>
        /// Typed view of the base item; it is null when the base item is not a
        /// ProdutoPrecoCategoria.
        /// </summary>
        public ProdutoPrecoCategoria Item
        {
            get { return base.Item as ProdutoPrecoCategoria; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            // Binding cbTipo can change its selection before the class and table combos are bound,
            // so block holds back RefreshTipo until all controls are bound.
            block = true;

            cTabela.Bind<TabelaPrecoList>(Item, "refTabelaPreco");
            cbClasse.Bind<UtilizadorClasseList>(Item, "refUtilizadorClasse");

            cbTipo.Bind<ProdutoPrecoCategoriaTipos>(Item, "Tipo", EnumT.ToString);
            nudPreco.Bind(Item, "Preco");
            cbIva.Bind<IvaList>(Item,  "refTaxaIVA");
            ckIvaIncluido.Bind(Item, "IVAIncluido");
            chkMultaAtiva.Bind(Item, "MultaActiva");
            nudMulta.Bind(Item, "MultaPreco");

            block = false;

            // One pass after binding, so that the visible combo and the cleared reference match
            // the type stored in the item.
            RefreshTipo();
        }

        /// <summary>
        /// Keeps only one of refUtilizadorClasse and refTabelaPreco in use. For Classe the table
        /// reference becomes 0 and the class reference takes the combo's value when one is
        /// selected. Tabela is the mirror case, and any other type sets both to 0. For example,
        /// switching from Tabela with table 5 stored to Classe sets refTabelaPreco to 0.
        /// </summary>
        private void RefreshTipo()
        {
            ProdutoPrecoCategoriaTipos tipo = cbTipo.GetSelected<ProdutoPrecoCategoriaTipos>();
            if (tipo == ProdutoPrecoCategoriaTipos.Classe)
            {
                Item.refTabelaPreco = 0;
                if( cbClasse.SelectedValue != null)
                    Item.refUtilizadorClasse = (long)cbClasse.SelectedValue;
                lbClasse.Visible = true;
                cbClasse.Visible = true;

                lbTabela.Visible = false;
                cTabela.Visible = false;
            }
            else if (tipo == ProdutoPrecoCategoriaTipos.Tabela)
            {
                Item.refUtilizadorClasse = 0;
                if (cTabela.SelectedValue != null)
                    Item.refTabelaPreco = (long)cTabela.SelectedValue;
                lbTabela.Visible = true;
                cTabela.Visible = true;

                lbClasse.Visible = false;
                cbClasse.Visible = false;
            }
            else
            {
                Item.refUtilizadorClasse = 0;
                Item.refTabelaPreco = 0;
                lbClasse.Visible = false;
                cbClasse.Visible = false;

                lbTabela.Visible = false;
                cTabela.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The Tabela label and combo sit almost where the Classe pair sits, so RefreshTipo shows
        /// one pair at a time in that slot.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbTipo = new QuabeLor.Forms.Common.MioLabel();
            this.mioLblPreco = new QuabeLor.Forms.Common.MioLabel();
            this.nudPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lbIva = new QuabeLor.Forms.Common.MioLabel();
            this.cbIva = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.ckIvaIncluido = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lbClasse = new QuabeLor.Forms.Common.MioLabel();
            this.cbClasse = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.chkMultaAtiva = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.nudMulta = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.lbTabela = new QuabeLor.Forms.Common.MioLabel();
            this.cTabela = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMulta)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbTabela);
            this.panel1.Controls.Add(this.cTabela);
            this.panel1.Controls.Add(this.nudMulta);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.chkMultaAtiva);
            this.panel1.Controls.Add(this.lbClasse);
            this.panel1.Controls.Add(this.cbClasse);
            this.panel1.Controls.Add(this.ckIvaIncluido);
            this.panel1.Controls.Add(this.lbIva);
            this.panel1.Controls.Add(this.cbIva);
            this.panel1.Controls.Add(this.nudPreco);
            this.panel1.Controls.Add(this.mioLblPreco);
            this.panel1.Controls.Add(this.lbTipo);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Size = new System.Drawing.Size(294, 200);
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(72, 20);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = "Nenhum";
            this.cbTipo.Size = new System.Drawing.Size(211, 21);
            this.cbTipo.TabIndex = 0;
            // 
            // lbTipo
            // 
            this.lbTipo.AutoEllipsis = true;
            this.lbTipo.AutoSize = true;
            this.lbTipo.DoNotTranslate = false;
            this.lbTipo.IsTranslated = false;
            this.lbTipo.Location = new System.Drawing.Point(12, 24);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTipo.Size = new System.Drawing.Size(28, 13);
            this.lbTipo.TabIndex = 1;
            this.lbTipo.Text = "Tipo";
            this.lbTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLblPreco
            // 
            this.mioLblPreco.AutoEllipsis = true;
            this.mioLblPreco.AutoSize = true;
            this.mioLblPreco.DoNotTranslate = false;
            this.mioLblPreco.IsTranslated = false;
            this.mioLblPreco.Location = new System.Drawing.Point(13, 101);
            this.mioLblPreco.Name = "mioLblPreco";
            this.mioLblPreco.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mioLblPreco.Size = new System.Drawing.Size(35, 13);
            this.mioLblPreco.TabIndex = 2;
            this.mioLblPreco.Text = "Preço";
            this.mioLblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPreco
            // 
            this.nudPreco.DecimalPlaces = 2;
            this.nudPreco.Location = new System.Drawing.Point(72, 96);
            this.nudPreco.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.ShowMoney = false;
            this.nudPreco.Size = new System.Drawing.Size(108, 20);
            this.nudPreco.TabIndex = 10;
            // 
            // lbIva
            // 
            this.lbIva.AutoEllipsis = true;
            this.lbIva.AutoSize = true;
            this.lbIva.DoNotTranslate = false;
            this.lbIva.IsTranslated = false;
            this.lbIva.Location = new System.Drawing.Point(16, 131);
            this.lbIva.Name = "lbIva";
            this.lbIva.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbIva.Size = new System.Drawing.Size(22, 13);
            this.lbIva.TabIndex = 12;
            this.lbIva.Text = "Iva";
            this.lbIva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbIva
            // 
            this.cbIva.AutoSort = true;
            this.cbIva.CanHaveNull = false;
            this.cbIva.ConstrutorVazio = false;
            this.cbIva.DisableSearch = false;
            this.cbIva.FormattingEnabled = true;
            this.cbIva.InListRefresh = false;
            this.cbIva.Location = new System.Drawing.Point(71, 127);
            this.cbIva.Name = "cbIva";
            this.cbIva.NullName = "Nenhum";
            this.cbIva.Size = new System.Drawing.Size(211, 21);
            this.cbIva.TabIndex = 11;
            // 
            // ckIvaIncluido
            // 
            this.ckIvaIncluido.AutoSize = true;
            this.ckIvaIncluido.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckIvaIncluido.Location = new System.Drawing.Point(200, 97);
            this.ckIvaIncluido.Name = "ckIvaIncluido";
            this.ckIvaIncluido.Size = new System.Drawing.Size(82, 17);
            this.ckIvaIncluido.TabIndex = 13;
            this.ckIvaIncluido.Text = "Iva incluído";
            this.ckIvaIncluido.UseVisualStyleBackColor = true;
            // 
            // lbClasse
            // 
            this.lbClasse.AutoEllipsis = true;
            this.lbClasse.AutoSize = true;
            this.lbClasse.DoNotTranslate = false;
            this.lbClasse.IsTranslated = false;
            this.lbClasse.Location = new System.Drawing.Point(11, 60);
            this.lbClasse.Name = "lbClasse";
            this.lbClasse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbClasse.Size = new System.Drawing.Size(38, 13);
            this.lbClasse.TabIndex = 15;
            this.lbClasse.Text = "Classe";
            this.lbClasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbClasse
            // 
            this.cbClasse.AutoSort = true;
            this.cbClasse.CanHaveNull = false;
            this.cbClasse.ConstrutorVazio = false;
            this.cbClasse.DisableSearch = false;
            this.cbClasse.FormattingEnabled = true;
            this.cbClasse.InListRefresh = false;
            this.cbClasse.Location = new System.Drawing.Point(71, 56);
            this.cbClasse.Name = "cbClasse";
            this.cbClasse.NullName = "Nenhum";
            this.cbClasse.Size = new System.Drawing.Size(211, 21);
            this.cbClasse.TabIndex = 14;
            // 
            // chkMultaAtiva
            // 
            this.chkMultaAtiva.AutoSize = true;
            this.chkMultaAtiva.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMultaAtiva.Location = new System.Drawing.Point(198, 170);
            this.chkMultaAtiva.Name = "chkMultaAtiva";
            this.chkMultaAtiva.Size = new System.Drawing.Size(84, 17);
            this.chkMultaAtiva.TabIndex = 16;
            this.chkMultaAtiva.Text = "Multa activa";
            this.chkMultaAtiva.UseVisualStyleBackColor = true;
            // 
            // nudMulta
            // 
            this.nudMulta.DecimalPlaces = 2;
            this.nudMulta.Location = new System.Drawing.Point(71, 169);
            this.nudMulta.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudMulta.Name = "nudMulta";
            this.nudMulta.ShowMoney = false;
            this.nudMulta.Size = new System.Drawing.Size(108, 20);
            this.nudMulta.TabIndex = 18;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(13, 174);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mioLabel1.Size = new System.Drawing.Size(33, 13);
            this.mioLabel1.TabIndex = 17;
            this.mioLabel1.Text = "Multa";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTabela
            // 
            this.lbTabela.AutoEllipsis = true;
            this.lbTabela.AutoSize = true;
            this.lbTabela.DoNotTranslate = false;
            this.lbTabela.IsTranslated = false;
            this.lbTabela.Location = new System.Drawing.Point(11, 64);
            this.lbTabela.Name = "lbTabela";
            this.lbTabela.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTabela.Size = new System.Drawing.Size(40, 13);
            this.lbTabela.TabIndex = 20;
            this.lbTabela.Text = "Tabela";
            this.lbTabela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTabela
            // 
            this.cTabela.AutoSort = true;
            this.cTabela.CanHaveNull = false;
            this.cTabela.ConstrutorVazio = false;
            this.cTabela.DisableSearch = false;
            this.cTabela.FormattingEnabled = true;
            this.cTabela.InListRefresh = false;
            this.cTabela.Location = new System.Drawing.Point(71, 60);
            this.cTabela.Name = "cTabela";
            this.cTabela.NullName = "Nenhum";
            this.cTabela.Size = new System.Drawing.Size(211, 21);
            this.cTabela.TabIndex = 19;
            // 
            // ivProdutoPrecoCategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivProdutoPrecoCategoria";
            this.Size = new System.Drawing.Size(304, 290);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

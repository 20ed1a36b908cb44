/*
 * Edits one product entry of a copier (CopierProduto). A group box shows the copier's name and IP
 * address read-only, and three combo boxes choose the product, copy size and copy type. DataBind
 * overwrites the two labels with the copier's data, so the resource captions set in the
 * constructor only show before the first bind.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Business.Produtos;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.NewForms;
using QuabeLor;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras.Produtos
{
    public class ivFotocopiadoraProdutos : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel lblIP;
        private CLabel lblNome;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CComboBox cmbTipo;
        private CComboBox cmbTamanho;
        private CComboBox cmbProduto;
        private System.ComponentModel.IContainer components = null;

        public ivFotocopiadoraProdutos()
        {
            InitializeComponent();
            Action = Securities.Sistema.Rede.FotocopiadorasProdutos;
            Title = MioResources.ProdutoFotocopiadora;
            lblNome.Text = MioResources.Nome;
            lblIP.Text = MioResources.IP;
            cLabel1.Text = MioResources.Produto;
            cLabel2.Text = MioResources.Tipo;
            cLabel3.Text = MioResources.Tamanho;
        }

        public CopierProduto Item
        {
            get { return base.Item as CopierProduto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Item.Copier must be non-null here because its Nome and EnderecoIP are read directly.
            lblNome.Text = Item.Copier.Nome;
            lblIP.Text = Item.Copier.EnderecoIP;
            // The product combo takes its entries from ProdutoList and is bound to refProduto.
            // Size and type are bound to integer properties, and their enum values are shown as
            // text through EnumT.ToString.
            this.cmbProduto.Bind<ProdutoList>(Item, "refProduto");
            this.cmbTamanho.Bind<TamanhosCopia>(Item, "TamanhoAsInt", EnumT.ToString<TamanhosCopia>);
            this.cmbTipo.Bind<TiposCopia>(Item, "TipoCopiaAsInt", EnumT.ToString<TiposCopia>);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblIP = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTamanho = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cmbTamanho);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(286, 136);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblIP);
            this.cGroupBox1.Controls.Add(this.lblNome);
            this.cGroupBox1.Location = new System.Drawing.Point(9, 10);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(275, 46);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(170, 21);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(17, 13);
            this.lblIP.TabIndex = 1;
            this.lblIP.Text = "IP";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(21, 21);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(39, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "NOME";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(27, 68);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Produto";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(27, 117);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Tipo";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(27, 93);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(52, 13);
            this.cLabel3.TabIndex = 3;
            this.cLabel3.Text = "Tamanho";
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(98, 65);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(165, 21);
            this.cmbProduto.TabIndex = 4;
            // 
            // cmbTamanho
            // 
            this.cmbTamanho.AutoSort = true;
            this.cmbTamanho.CanHaveNull = false;
            this.cmbTamanho.ConstrutorVazio = false;
            this.cmbTamanho.DisableSearch = false;
            this.cmbTamanho.FormattingEnabled = true;
            this.cmbTamanho.InListRefresh = false;
            this.cmbTamanho.Location = new System.Drawing.Point(98, 90);
            this.cmbTamanho.Name = "cmbTamanho";
            this.cmbTamanho.NullName = null;
            this.cmbTamanho.Size = new System.Drawing.Size(165, 21);
            this.cmbTamanho.TabIndex = 5;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(98, 114);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(165, 21);
            this.cmbTipo.TabIndex = 6;
            // 
            // ivFotocopiadoraProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFotocopiadoraProdutos";
            this.Size = new System.Drawing.Size(296, 226);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

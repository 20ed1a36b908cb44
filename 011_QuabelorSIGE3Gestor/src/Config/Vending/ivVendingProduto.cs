/*
 * Edit form for one VendingProduto. Codigo and Nome go through the text boxes' own Bind. The
 * product comes from a ucProdutoSelector that is loaded from Item.Produto and written back as
 * refProduto by a ValueChanged handler. The constructor lays out the controls, then sets the
 * security action, a title joined from two resources, and the label texts; InitializeComponent
 * gives the labels no text of their own.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Vending
{
    /// <summary>
    /// One product of a vending machine: the code the machine sends, a name, and the product sold.
    /// </summary>
    public class ivVendingProduto : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lProduto;
        private QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector ucProdutoSelector1;
        private System.ComponentModel.IContainer components = null;

        public ivVendingProduto()
            : base()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Rede.MaquinasVendingProd;
            this.Title = MioResources.MaquinasVending + " - " + MioResources.Produto;
            this.lCodigo.Text = MioResources.Codigo;
            this.lNome.Text = MioResources.Nome;
            this.lProduto.Text = MioResources.Produto;
        }

        public VendingProduto Item
        {
            get { return base.Item as VendingProduto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.txtCodigo.Bind(Item, "Codigo");
            this.txtNome.Bind(Item, "Nome");
            // The product selector has no Bind, so every change is copied onto the item by hand.
            this.ucProdutoSelector1.Value = this.Item.Produto;
            this.ucProdutoSelector1.ValueChanged += new EventHandler<EventArgs>(this.ucProdutoSelector1_ValueChanged);
        }

        private void ucProdutoSelector1_ValueChanged(object sender, EventArgs e)
        {
            // Stores the choice as the reference field only: a cleared selector gives 0 and a
            // chosen product gives its ID, so picking a product with ID 42 sets refProduto to 42.
            // Item.Produto itself is not assigned here.
            this.Item.refProduto = this.ucProdutoSelector1.Value == null ? 0 : this.ucProdutoSelector1.Value.ID;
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
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lCodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ucProdutoSelector1 = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.lCodigo);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Controls.Add(this.lNome);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lProduto);
            this.panel1.Controls.Add(this.ucProdutoSelector1);
            this.panel1.Size = new System.Drawing.Size(289, 110);
            this.lCodigo.AutoSize = true;
            this.lCodigo.Location = new System.Drawing.Point(18, 20);
            this.lCodigo.Name = "lCodigo";
            this.txtCodigo.Location = new System.Drawing.Point(76, 17);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.OnlyNumbers = false;
            this.txtCodigo.Size = new System.Drawing.Size(198, 20);
            this.txtCodigo.TabIndex = 1;
            this.lNome.AutoSize = true;
            this.lNome.Location = new System.Drawing.Point(18, 48);
            this.lNome.Name = "lNome";
            this.txtNome.Location = new System.Drawing.Point(76, 45);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(198, 20);
            this.txtNome.TabIndex = 2;
            this.lProduto.AutoSize = true;
            this.lProduto.Location = new System.Drawing.Point(18, 78);
            this.lProduto.Name = "lProduto";
            this.ucProdutoSelector1.Location = new System.Drawing.Point(76, 73);
            this.ucProdutoSelector1.Name = "ucProdutoSelector1";
            this.ucProdutoSelector1.Size = new System.Drawing.Size(198, 27);
            this.ucProdutoSelector1.TabIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivVendingProduto";
            this.Size = new System.Drawing.Size(299, 200);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

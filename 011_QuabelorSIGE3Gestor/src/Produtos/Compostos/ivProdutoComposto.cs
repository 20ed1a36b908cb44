/*
 * An item editor for one component line of a composite product, holding the component product and
 * its quantity. DataBind first gives a new line a temporary record. It then loads the current
 * component and the owning composite product into the selector and binds the quantity box to
 * Quant. Choosing a product in the selector copies its ID into refProdutoComponente. Save first
 * checks CanUpdate. On failure it shows the error and returns an OkCancel result without calling
 * the base save.
 */
#region Using directives

using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CGroupBox = QuabeLor.Forms.NewForms.CommonControls.CGroupBox;
using CLabel = QuabeLor.Forms.NewForms.CommonControls.CLabel;

#endregion

namespace QuabeLor.SIGE3.Gestor.Produtos.Compostos
{
    public class ivProdutoComposto : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CNumericUpAndDown nudQuantidade;
        private ucProdutoSelector ucProdutoSelector1;
        private IContainer components = null;

        public ivProdutoComposto()
        {
            InitializeComponent();
            this.Action = Securities.ComprasVendasCarregamentos.Produtos.Composto;
            this.Title = MioResources.ProdutoComposto;
            this.cLabel2.Text = MioResources.Quantidade;
            this.cLabel1.Text = MioResources.Produto;
        }

        /// <summary>
        /// Typed view of the base item; any item that is not a ProdutoComposto reads as null.
        /// </summary>
        public ProdutoComposto Item
        {
            get { return base.Item as ProdutoComposto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // An ID of 0 marks a line not yet stored; InsertTemp is called for it before any
            // control is bound.
            if (Item.ID == 0)
                Item.InsertTemp();

            this.ucProdutoSelector1.Value = Item.ProdutoComponente as Produto;
            // The selector is told which composite product owns this line, loaded by the line's
            // refProduto.
            this.ucProdutoSelector1.ProdutoComposto = Produto.GetByID(Item.refProduto);

            this.ucProdutoSelector1.ValueChanged += new EventHandler<EventArgs>(this.ucProdutoSelector1_ValueChanged);
            this.ucProdutoSelector1.ProductList = null;

            this.nudQuantidade.Bind(Item, "Quant");
        }

        private void ucProdutoSelector1_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the selector leaves refProdutoComponente unchanged; only a non-null product
            // is copied.
            if (this.ucProdutoSelector1.Value != null)
                Item.refProdutoComponente = this.ucProdutoSelector1.Value.ID;
        }

        private void nudQuantidade_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns a typed point into a comma, so typing 1.5 enters 1,5 in the quantity box.
            if (e.KeyChar == '.') e.KeyChar = ',';
        }

        public override Result Save()
        {
            // When the item refuses the update, its own error text is shown and the base save is
            // skipped.
            if (!Item.CanUpdate())
            {
                MsgBox.ShowError(Item.ErrorMsg());
                return Result.NewOkCancel(null);
            }
            else
                return base.Save();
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
            this.ucProdutoSelector1 = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector();
            this.nudQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(360, 62);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.ucProdutoSelector1);
            this.cGroupBox1.Controls.Add(this.nudQuantidade);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(360, 62);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // ucProdutoSelector1
            // 
            this.ucProdutoSelector1.IsApoio = false;
            this.ucProdutoSelector1.Location = new System.Drawing.Point(76, 9);
            this.ucProdutoSelector1.Name = "ucProdutoSelector1";
            this.ucProdutoSelector1.ProductList = null;
            this.ucProdutoSelector1.ProdutoComposto = null;
            this.ucProdutoSelector1.Size = new System.Drawing.Size(283, 27);
            this.ucProdutoSelector1.TabIndex = 4;
            this.ucProdutoSelector1.Value = null;
            // 
            // nudQuantidade
            // 
            this.nudQuantidade.DecimalPlaces = 3;
            this.nudQuantidade.Location = new System.Drawing.Point(79, 39);
            this.nudQuantidade.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudQuantidade.Name = "nudQuantidade";
            this.nudQuantidade.ShowMoney = false;
            this.nudQuantidade.Size = new System.Drawing.Size(120, 20);
            this.nudQuantidade.TabIndex = 3;
            this.nudQuantidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudQuantidade_KeyPress);
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 41);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(62, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Quantidade";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Produto";
            // 
            // ivProdutoComposto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivProdutoComposto";
            this.Size = new System.Drawing.Size(370, 152);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

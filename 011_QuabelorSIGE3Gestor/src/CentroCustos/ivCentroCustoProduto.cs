/*
 * Edits a CentroCustoProdutos record: a cost centre, a product and the percentage of the value
 * assigned to that cost centre. Constructor order matters, as the labels only exist after
 * InitializeComponent; the third label is set to a plain percent sign. DataBind binds the two
 * combos by reference and the numeric box to PercentagemValor, after the base binding.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Produtos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.CentroCustos
{
    /// <summary>
    /// Editor of a product's cost centre and the share of the value it takes.
    /// </summary>
    public class ivCentroCustoProduto : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCentroCusto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPercentagem;
        private System.ComponentModel.IContainer components = null;

        public ivCentroCustoProduto()
        {
            this.InitializeComponent();
            this.Title = MioResources.ContasAnalitica + " - " + MioResources.Produto;
            this.cLabel1.Text = MioResources.CentroCusto;
            this.cLabel2.Text = MioResources.Produto;
            this.cLabel3.Text = "%";
        }

        public new CentroCustoProdutos Item
        {
            get { return base.Item as CentroCustoProdutos; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.cmbCentroCusto.Bind<CentroCustoList>(Item, "refCentroCusto", "Descricao");
            this.cmbProduto.Bind<ProdutoList>(Item, "refProduto", "Descricao");
            this.nudPercentagem.Bind(Item, "PercentagemValor");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The percentage box takes values up to 100 with two decimals, so a share such as 33.33
        /// can be entered. The panel is 110 high to fit this third row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbCentroCusto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudPercentagem = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbCentroCusto);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.nudPercentagem);
            this.panel1.Size = new System.Drawing.Size(340, 110);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Centro de custo";
            // 
            // cmbCentroCusto
            // 
            this.cmbCentroCusto.CanHaveNull = false;
            this.cmbCentroCusto.FormattingEnabled = true;
            this.cmbCentroCusto.Location = new System.Drawing.Point(110, 15);
            this.cmbCentroCusto.Name = "cmbCentroCusto";
            this.cmbCentroCusto.Size = new System.Drawing.Size(210, 21);
            this.cmbCentroCusto.TabIndex = 0;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 47);
            this.cLabel2.Name = "cLabel2";
            // 
            // cmbProduto
            // 
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(110, 44);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.Size = new System.Drawing.Size(210, 21);
            this.cmbProduto.TabIndex = 1;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 76);
            this.cLabel3.Name = "cLabel3";
            // 
            // nudPercentagem
            // 
            this.nudPercentagem.DecimalPlaces = 2;
            this.nudPercentagem.Location = new System.Drawing.Point(110, 73);
            this.nudPercentagem.Maximum = 100;
            this.nudPercentagem.Name = "nudPercentagem";
            this.nudPercentagem.Size = new System.Drawing.Size(80, 20);
            this.nudPercentagem.TabIndex = 2;
            // 
            // ivCentroCustoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCentroCustoProduto";
            this.Size = new System.Drawing.Size(350, 200);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

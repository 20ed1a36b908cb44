namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    partial class ivImpressoraProdutos
    {
        private System.ComponentModel.IContainer components = null;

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

            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cmbTamanho);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(286, 140);

            this.cGroupBox1.Controls.Add(this.lblNome);
            this.cGroupBox1.Location = new System.Drawing.Point(9, 10);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(275, 46);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;

            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(21, 21);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(39, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "NOME";

            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(27, 68);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Produto";

            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(27, 133);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Tipo";

            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(27, 101);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(52, 13);
            this.cLabel3.TabIndex = 3;
            this.cLabel3.Text = "Tamanho";

            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(98, 64);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(165, 21);
            this.cmbProduto.TabIndex = 4;

            this.cmbTamanho.CanHaveNull = false;
            this.cmbTamanho.ConstrutorVazio = false;
            this.cmbTamanho.DisableSearch = false;
            this.cmbTamanho.FormattingEnabled = true;
            this.cmbTamanho.InListRefresh = false;
            this.cmbTamanho.Location = new System.Drawing.Point(98, 97);
            this.cmbTamanho.Name = "cmbTamanho";
            this.cmbTamanho.NullName = null;
            this.cmbTamanho.Size = new System.Drawing.Size(165, 21);
            this.cmbTamanho.TabIndex = 5;

            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(98, 129);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(165, 21);
            this.cmbTipo.TabIndex = 6;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivImpressoraProdutos";
            this.Size = new System.Drawing.Size(296, 230);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTamanho;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
    }
}

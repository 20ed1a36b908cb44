namespace QuabeLor.SIGE3.Gestor.Pontos.Produtos
{
    partial class ivPontosProdutos
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPontos;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudPontos = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPontos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudPontos);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(270, 63);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Produto";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(40, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Pontos";
            // 
            // cmbProduto
            // 
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(73, 10);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(185, 21);
            this.cmbProduto.TabIndex = 2;
            // 
            // nudPontos
            // 
            this.nudPontos.Location = new System.Drawing.Point(73, 40);
            this.nudPontos.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPontos.Name = "nudPontos";
            this.nudPontos.ShowMoney = false;
            this.nudPontos.Size = new System.Drawing.Size(120, 20);
            this.nudPontos.TabIndex = 3;
            // 
            // ivPontosProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPontosProdutos";
            this.Size = new System.Drawing.Size(280, 153);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPontos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

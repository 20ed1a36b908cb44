namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    partial class ivBonificacaoDesconto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.cDesconto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lbDeconto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cPontos = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbPontos = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPontos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDesconto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cDesconto);
            this.panel1.Controls.Add(this.lbDeconto);
            this.panel1.Controls.Add(this.cPontos);
            this.panel1.Controls.Add(this.cPeriodo);
            this.panel1.Controls.Add(this.cProduto);
            this.panel1.Controls.Add(this.lbProduto);
            this.panel1.Controls.Add(this.lbPeriodo);
            this.panel1.Controls.Add(this.lbPontos);
            this.panel1.Size = new System.Drawing.Size(316, 157);
            // 
            // cDesconto
            // 
            this.cDesconto.Location = new System.Drawing.Point(96, 108);
            this.cDesconto.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.cDesconto.Name = "cDesconto";
            this.cDesconto.ShowMoney = false;
            this.cDesconto.Size = new System.Drawing.Size(89, 20);
            this.cDesconto.TabIndex = 44;
            // 
            // lbDeconto
            // 
            this.lbDeconto.AutoSize = true;
            this.lbDeconto.Location = new System.Drawing.Point(26, 110);
            this.lbDeconto.Name = "lbDeconto";
            this.lbDeconto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbDeconto.Size = new System.Drawing.Size(53, 13);
            this.lbDeconto.TabIndex = 43;
            this.lbDeconto.Text = "Desconto";
            // 
            // cPontos
            // 
            this.cPontos.Location = new System.Drawing.Point(96, 78);
            this.cPontos.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.cPontos.Name = "cPontos";
            this.cPontos.ShowMoney = false;
            this.cPontos.Size = new System.Drawing.Size(89, 20);
            this.cPontos.TabIndex = 42;
            // 
            // cPeriodo
            // 
            this.cPeriodo.AutoSort = true;
            this.cPeriodo.CanHaveNull = false;
            this.cPeriodo.ConstrutorVazio = false;
            this.cPeriodo.DisableSearch = false;
            this.cPeriodo.FormattingEnabled = true;
            this.cPeriodo.InListRefresh = false;
            this.cPeriodo.Location = new System.Drawing.Point(96, 49);
            this.cPeriodo.Name = "cPeriodo";
            this.cPeriodo.NullName = "Nenhum";
            this.cPeriodo.Size = new System.Drawing.Size(190, 21);
            this.cPeriodo.TabIndex = 41;
            // 
            // cProduto
            // 
            this.cProduto.AutoSort = true;
            this.cProduto.CanHaveNull = false;
            this.cProduto.ConstrutorVazio = false;
            this.cProduto.DisableSearch = false;
            this.cProduto.FormattingEnabled = true;
            this.cProduto.InListRefresh = false;
            this.cProduto.Location = new System.Drawing.Point(96, 15);
            this.cProduto.Name = "cProduto";
            this.cProduto.NullName = "Nenhum";
            this.cProduto.Size = new System.Drawing.Size(190, 21);
            this.cProduto.TabIndex = 40;
            // 
            // lbProduto
            // 
            this.lbProduto.AutoSize = true;
            this.lbProduto.Location = new System.Drawing.Point(25, 18);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbProduto.Size = new System.Drawing.Size(44, 13);
            this.lbProduto.TabIndex = 39;
            this.lbProduto.Text = "Produto";
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Location = new System.Drawing.Point(26, 52);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lbPeriodo.TabIndex = 38;
            this.lbPeriodo.Text = "Periodo";
            // 
            // lbPontos
            // 
            this.lbPontos.AutoSize = true;
            this.lbPontos.Location = new System.Drawing.Point(26, 80);
            this.lbPontos.Name = "lbPontos";
            this.lbPontos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbPontos.Size = new System.Drawing.Size(40, 13);
            this.lbPontos.TabIndex = 37;
            this.lbPontos.Text = "Pontos";
            // 
            // ivBonificacaoDesconto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBonificacaoDesconto";
            this.Size = new System.Drawing.Size(326, 247);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPontos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDesconto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cDesconto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDeconto;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown cPontos;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbPontos;
    }
}

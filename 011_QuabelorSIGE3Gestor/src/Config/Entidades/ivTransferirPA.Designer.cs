namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    partial class ivTransferirPA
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbStock = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbArmazemDestino = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblProdutoTrans = new QuabeLor.Forms.Common.MioLabel();
            this.ctxbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.ctxbProduto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.numQuantidade = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numQuantidade);
            this.panel1.Controls.Add(this.lblProdutoTrans);
            this.panel1.Controls.Add(this.cbArmazemDestino);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.tbQuantidade);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.ctxbProduto);
            this.panel1.Controls.Add(this.ctxbArmazem);
            this.panel1.Controls.Add(this.tbStock);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(368, 215);
            // 
            // tbStock
            // 
            this.tbStock.Location = new System.Drawing.Point(115, 106);
            this.tbStock.Name = "tbStock";
            this.tbStock.OnlyNumbers = false;
            this.tbStock.ReadOnly = true;
            this.tbStock.Size = new System.Drawing.Size(242, 20);
            this.tbStock.TabIndex = 5;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 109);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 4;
            this.cLabel1.Text = "Stock";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 72);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(86, 13);
            this.cLabel2.TabIndex = 6;
            this.cLabel2.Text = "Armazém Origem";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(16, 146);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(89, 13);
            this.cLabel3.TabIndex = 9;
            this.cLabel3.Text = "Armazém Destino";
            // 
            // tbQuantidade
            // 
            this.tbQuantidade.Location = new System.Drawing.Point(115, 180);
            this.tbQuantidade.Name = "tbQuantidade";
            this.tbQuantidade.OnlyNumbers = false;
            this.tbQuantidade.Size = new System.Drawing.Size(126, 20);
            this.tbQuantidade.TabIndex = 8;
            this.tbQuantidade.Visible = false;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(16, 183);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(62, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Quantidade";
            // 
            // cbArmazemDestino
            // 
            this.cbArmazemDestino.AutoSort = true;
            this.cbArmazemDestino.CanHaveNull = false;
            this.cbArmazemDestino.ConstrutorVazio = false;
            this.cbArmazemDestino.DisableSearch = false;
            this.cbArmazemDestino.FormattingEnabled = true;
            this.cbArmazemDestino.InListRefresh = false;
            this.cbArmazemDestino.Location = new System.Drawing.Point(115, 143);
            this.cbArmazemDestino.Name = "cbArmazemDestino";
            this.cbArmazemDestino.NullName = null;
            this.cbArmazemDestino.Size = new System.Drawing.Size(242, 21);
            this.cbArmazemDestino.TabIndex = 11;
            // 
            // lblProdutoTrans
            // 
            this.lblProdutoTrans.AutoEllipsis = true;
            this.lblProdutoTrans.AutoSize = true;
            this.lblProdutoTrans.DoNotTranslate = false;
            this.lblProdutoTrans.IsTranslated = false;
            this.lblProdutoTrans.Location = new System.Drawing.Point(16, 35);
            this.lblProdutoTrans.Name = "lblProdutoTrans";
            this.lblProdutoTrans.Size = new System.Drawing.Size(44, 13);
            this.lblProdutoTrans.TabIndex = 12;
            this.lblProdutoTrans.Text = "Produto";
            // 
            // ctxbArmazem
            // 
            this.ctxbArmazem.Location = new System.Drawing.Point(115, 69);
            this.ctxbArmazem.Name = "ctxbArmazem";
            this.ctxbArmazem.OnlyNumbers = false;
            this.ctxbArmazem.ReadOnly = true;
            this.ctxbArmazem.Size = new System.Drawing.Size(242, 20);
            this.ctxbArmazem.TabIndex = 5;
            // 
            // ctxbProduto
            // 
            this.ctxbProduto.Location = new System.Drawing.Point(115, 32);
            this.ctxbProduto.Name = "ctxbProduto";
            this.ctxbProduto.OnlyNumbers = false;
            this.ctxbProduto.ReadOnly = true;
            this.ctxbProduto.Size = new System.Drawing.Size(242, 20);
            this.ctxbProduto.TabIndex = 5;
            // 
            // numQuantidade
            // 
            this.numQuantidade.DecimalPlaces = 4;
            this.numQuantidade.Location = new System.Drawing.Point(247, 180);
            this.numQuantidade.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numQuantidade.Name = "numQuantidade";
            this.numQuantidade.Size = new System.Drawing.Size(110, 20);
            this.numQuantidade.TabIndex = 13;
            this.numQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQuantidade.ValueChanged += new System.EventHandler(this.numQuantidade_ValueChanged);
            // 
            // ivTransferirPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTransferirPA";
            this.Size = new System.Drawing.Size(378, 305);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbQuantidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbStock;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbArmazemDestino;
        private QuabeLor.Forms.Common.MioLabel lblProdutoTrans;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox ctxbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox ctxbArmazem;
        private QuabeLor.Forms.Common.MioNumericUpDown numQuantidade;
    }
}

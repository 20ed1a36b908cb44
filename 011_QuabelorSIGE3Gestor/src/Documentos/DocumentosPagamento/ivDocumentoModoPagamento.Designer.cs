namespace QuabeLor.SIGE3.Gestor.Documentos.DocumentosPagamento
{
    partial class ivDocumentoModoPagamento : QuabeLor.Forms.NewForms.ItemViewer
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

        #region Windows Form Designer generated code

       private void InitializeComponent()
       {
           this.components = new System.ComponentModel.Container();
           this.cbModoPagamento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
           this.txtTotal = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
           this.txtValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
           this.txtTroco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
           this.txtNumCheque = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
           this.lblTotal = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.lblValor = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.lblTroco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.lblNumCheque = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.cLblBanco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.cCBoxBanco = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
           this.lblTPA = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.cBoxTPA = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
           this.lblContaBancaria = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
           this.cBoxContaBancaria = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
           this.panel1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.txtValor)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.txtTroco)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.txtNumCheque)).BeginInit();
           this.SuspendLayout();
           // 
           // panel1
           // 
           this.panel1.Controls.Add(this.cBoxContaBancaria);
           this.panel1.Controls.Add(this.lblContaBancaria);
           this.panel1.Controls.Add(this.cBoxTPA);
           this.panel1.Controls.Add(this.lblTPA);
           this.panel1.Controls.Add(this.cLabel1);
           this.panel1.Controls.Add(this.cCBoxBanco);
           this.panel1.Controls.Add(this.cLblBanco);
           this.panel1.Controls.Add(this.cbModoPagamento);
           this.panel1.Controls.Add(this.lblNumCheque);
           this.panel1.Controls.Add(this.txtTotal);
           this.panel1.Controls.Add(this.lblTroco);
           this.panel1.Controls.Add(this.txtValor);
           this.panel1.Controls.Add(this.lblValor);
           this.panel1.Controls.Add(this.txtTroco);
           this.panel1.Controls.Add(this.lblTotal);
           this.panel1.Controls.Add(this.txtNumCheque);
           this.panel1.Size = new System.Drawing.Size(301, 150);
           // 
           // cbModoPagamento
           // 
           this.cbModoPagamento.AutoSort = true;
           this.cbModoPagamento.CanHaveNull = false;
           this.cbModoPagamento.ConstrutorVazio = false;
           this.cbModoPagamento.DisableSearch = false;
           this.cbModoPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.cbModoPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.cbModoPagamento.FormattingEnabled = true;
           this.cbModoPagamento.InListRefresh = false;
           this.cbModoPagamento.Location = new System.Drawing.Point(131, 40);
           this.cbModoPagamento.Name = "cbModoPagamento";
           this.cbModoPagamento.NullName = "Nenhum";
           this.cbModoPagamento.Size = new System.Drawing.Size(159, 21);
           this.cbModoPagamento.TabIndex = 1;
           // 
           // txtTotal
           // 
           this.txtTotal.DecimalPlaces = 2;
           this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.txtTotal.Location = new System.Drawing.Point(131, 10);
           this.txtTotal.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
           this.txtTotal.Name = "txtTotal";
           this.txtTotal.ReadOnly = true;
           this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
           this.txtTotal.ShowMoney = true;
           this.txtTotal.Size = new System.Drawing.Size(159, 20);
           this.txtTotal.TabIndex = 2;
           this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // txtValor
           // 
           this.txtValor.DecimalPlaces = 2;
           this.txtValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.txtValor.Location = new System.Drawing.Point(131, 130);
           this.txtValor.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
           this.txtValor.Name = "txtValor";
           this.txtValor.ShowMoney = false;
           this.txtValor.Size = new System.Drawing.Size(159, 20);
           this.txtValor.TabIndex = 3;
           this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // txtTroco
           // 
           this.txtTroco.DecimalPlaces = 2;
           this.txtTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.txtTroco.Location = new System.Drawing.Point(131, 100);
           this.txtTroco.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
           this.txtTroco.Name = "txtTroco";
           this.txtTroco.ShowMoney = true;
           this.txtTroco.Size = new System.Drawing.Size(159, 20);
           this.txtTroco.TabIndex = 4;
           this.txtTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // txtNumCheque
           // 
           this.txtNumCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.txtNumCheque.Location = new System.Drawing.Point(131, 100);
           this.txtNumCheque.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
           this.txtNumCheque.Name = "txtNumCheque";
           this.txtNumCheque.ShowMoney = false;
           this.txtNumCheque.Size = new System.Drawing.Size(159, 20);
           this.txtNumCheque.TabIndex = 5;
           this.txtNumCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // lblTotal
           // 
           this.lblTotal.AutoSize = true;
           this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.lblTotal.Location = new System.Drawing.Point(14, 14);
           this.lblTotal.Name = "lblTotal";
           this.lblTotal.Size = new System.Drawing.Size(31, 13);
           this.lblTotal.TabIndex = 6;
           this.lblTotal.Text = "Total";
           // 
           // lblValor
           // 
           this.lblValor.AutoSize = true;
           this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.lblValor.Location = new System.Drawing.Point(14, 134);
           this.lblValor.Name = "lblValor";
           this.lblValor.Size = new System.Drawing.Size(31, 13);
           this.lblValor.TabIndex = 7;
           this.lblValor.Text = "Valor";
           // 
           // lblTroco
           // 
           this.lblTroco.AutoSize = true;
           this.lblTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.lblTroco.Location = new System.Drawing.Point(14, 104);
           this.lblTroco.Name = "lblTroco";
           this.lblTroco.Size = new System.Drawing.Size(35, 13);
           this.lblTroco.TabIndex = 8;
           this.lblTroco.Text = "Troco";
           // 
           // lblNumCheque
           // 
           this.lblNumCheque.AutoSize = true;
           this.lblNumCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.lblNumCheque.Location = new System.Drawing.Point(14, 104);
           this.lblNumCheque.Name = "lblNumCheque";
           this.lblNumCheque.Size = new System.Drawing.Size(44, 13);
           this.lblNumCheque.TabIndex = 9;
           this.lblNumCheque.Text = "Cheque";
           // 
           // cLabel1
           // 
           this.cLabel1.AutoSize = true;
           this.cLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.cLabel1.Location = new System.Drawing.Point(14, 44);
           this.cLabel1.Name = "cLabel1";
           this.cLabel1.Size = new System.Drawing.Size(105, 13);
           this.cLabel1.TabIndex = 11;
           this.cLabel1.Text = "Modo de pagamento";
           // 
           // cLblBanco
           // 
           this.cLblBanco.AutoSize = true;
           this.cLblBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.cLblBanco.Location = new System.Drawing.Point(14, 74);
           this.cLblBanco.Name = "cLblBanco";
           this.cLblBanco.Size = new System.Drawing.Size(38, 13);
           this.cLblBanco.TabIndex = 7;
           this.cLblBanco.Text = "Banco";
           this.cLblBanco.Visible = false;
           // 
           // cCBoxBanco
           // 
           this.cCBoxBanco.AutoSort = true;
           this.cCBoxBanco.CanHaveNull = false;
           this.cCBoxBanco.ConstrutorVazio = false;
           this.cCBoxBanco.DisableSearch = true;
           this.cCBoxBanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.cCBoxBanco.FormattingEnabled = true;
           this.cCBoxBanco.InListRefresh = false;
           this.cCBoxBanco.Location = new System.Drawing.Point(131, 70);
           this.cCBoxBanco.Name = "cCBoxBanco";
           this.cCBoxBanco.NullName = "";
           this.cCBoxBanco.Size = new System.Drawing.Size(159, 21);
           this.cCBoxBanco.TabIndex = 12;
           this.cCBoxBanco.Visible = false;
           // 
           // lblTPA
           // 
           this.lblTPA.AutoSize = true;
           this.lblTPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.lblTPA.Location = new System.Drawing.Point(14, 104);
           this.lblTPA.Name = "lblTPA";
           this.lblTPA.Size = new System.Drawing.Size(28, 13);
           this.lblTPA.TabIndex = 13;
           this.lblTPA.Text = "TPA";
           // 
           // cBoxTPA
           // 
           this.cBoxTPA.AutoSort = true;
           this.cBoxTPA.CanHaveNull = false;
           this.cBoxTPA.ConstrutorVazio = false;
           this.cBoxTPA.DisableSearch = false;
           this.cBoxTPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
           this.cBoxTPA.FormattingEnabled = true;
           this.cBoxTPA.InListRefresh = false;
           this.cBoxTPA.Location = new System.Drawing.Point(131, 100);
           this.cBoxTPA.Name = "cBoxTPA";
           this.cBoxTPA.NullName = "Nenhum";
           this.cBoxTPA.Size = new System.Drawing.Size(159, 21);
           this.cBoxTPA.TabIndex = 14;
           // 
           // lblContaBancaria
           // 
           this.lblContaBancaria.AutoSize = true;
           this.lblContaBancaria.Location = new System.Drawing.Point(17, 73);
           this.lblContaBancaria.Name = "lblContaBancaria";
           this.lblContaBancaria.Size = new System.Drawing.Size(35, 13);
           this.lblContaBancaria.TabIndex = 15;
           this.lblContaBancaria.Text = "Conta";
           // 
           // cBoxContaBancaria
           // 
           this.cBoxContaBancaria.AutoSort = true;
           this.cBoxContaBancaria.CanHaveNull = false;
           this.cBoxContaBancaria.ConstrutorVazio = false;
           this.cBoxContaBancaria.DisableSearch = false;
           this.cBoxContaBancaria.FormattingEnabled = true;
           this.cBoxContaBancaria.InListRefresh = false;
           this.cBoxContaBancaria.Location = new System.Drawing.Point(131, 70);
           this.cBoxContaBancaria.Name = "cBoxContaBancaria";
           this.cBoxContaBancaria.NullName = "Nenhum";
           this.cBoxContaBancaria.Size = new System.Drawing.Size(159, 21);
           this.cBoxContaBancaria.TabIndex = 16;
           // 
           // ivDocumentoModoPagamento
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Name = "ivDocumentoModoPagamento";
           this.Size = new System.Drawing.Size(311, 240);
           this.panel1.ResumeLayout(false);
           this.panel1.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.txtValor)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.txtTroco)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.txtNumCheque)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();

       }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbModoPagamento;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtTotal;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtValor;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtTroco;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt txtNumCheque;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTotal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblValor;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTroco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNumCheque;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLblBanco;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cCBoxBanco;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxTPA;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblTPA;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxContaBancaria;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblContaBancaria;
    }
}

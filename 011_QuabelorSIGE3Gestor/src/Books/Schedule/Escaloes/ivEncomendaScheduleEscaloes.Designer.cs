namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Escaloes
{
    partial class ivEncomendaScheduleEscaloes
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
            this.lblProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPreco);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(328, 127);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblProduto);
            this.cGroupBox1.Location = new System.Drawing.Point(13, 12);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(294, 42);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Nome do Produto";
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(30, 22);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(45, 13);
            this.lblProduto.TabIndex = 0;
            this.lblProduto.Text = "cLabel1";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 72);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(45, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Escalão";
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.Location = new System.Drawing.Point(72, 69);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = null;
            this.cmbEscalao.Size = new System.Drawing.Size(230, 21);
            this.cmbEscalao.TabIndex = 2;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(21, 106);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 3;
            this.cLabel2.Text = "Preço";
            // 
            // txtPreco
            // 
            this.txtPreco.Location = new System.Drawing.Point(72, 103);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(100, 20);
            this.txtPreco.TabIndex = 6;
            this.txtPreco.Text = "0,00€";
            this.txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreco.ShowMoney = true;
            // 
            // ivEncomendaScheduleEscaloes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivEncomendaScheduleEscaloes";
            this.Size = new System.Drawing.Size(338, 217);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown txtPreco;
    }
}

namespace QuabeLor.SIGE3.Gestor.Config.Aplicacoes
{
    partial class ivPostoAplicacoes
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
            this.lblPosto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbAplicacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbAplicacao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(257, 90);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblPosto);
            this.cGroupBox1.Location = new System.Drawing.Point(10, 8);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(242, 53);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Posto";
            // 
            // lblPosto
            // 
            this.lblPosto.AutoSize = true;
            this.lblPosto.Location = new System.Drawing.Point(33, 23);
            this.lblPosto.Name = "lblPosto";
            this.lblPosto.Size = new System.Drawing.Size(13, 13);
            this.lblPosto.TabIndex = 0;
            this.lblPosto.Text = "_";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 70);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(54, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Aplicação";
            // 
            // cmbAplicacao
            // 
            this.cmbAplicacao.CanHaveNull = false;
            this.cmbAplicacao.FormattingEnabled = true;
            this.cmbAplicacao.Location = new System.Drawing.Point(76, 67);
            this.cmbAplicacao.Name = "cmbAplicacao";
            this.cmbAplicacao.NullName = null;
            this.cmbAplicacao.Size = new System.Drawing.Size(170, 21);
            this.cmbAplicacao.TabIndex = 2;
            // 
            // ivPostoAplicacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPostoAplicacoes";
            this.Size = new System.Drawing.Size(267, 180);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAplicacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPosto;
    }
}

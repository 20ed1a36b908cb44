namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    partial class ivImpressoras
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkSusImp = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.chkSusImp);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(316, 67);

            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(55, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Descrição";

            this.txtNome.Location = new System.Drawing.Point(86, 13);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(221, 20);
            this.txtNome.TabIndex = 1;

            this.chkSusImp.AutoSize = true;
            this.chkSusImp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSusImp.Location = new System.Drawing.Point(86, 44);
            this.chkSusImp.Name = "chkSusImp";
            this.chkSusImp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSusImp.Size = new System.Drawing.Size(128, 17);
            this.chkSusImp.TabIndex = 2;
            this.chkSusImp.Text = "Suspender Impressão";
            this.chkSusImp.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivImpressoras";
            this.Size = new System.Drawing.Size(326, 157);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSusImp;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
    }
}

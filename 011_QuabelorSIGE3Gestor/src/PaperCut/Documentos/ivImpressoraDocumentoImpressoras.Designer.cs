namespace QuabeLor.SIGE3.Gestor.PaperCut.Documentos
{
	partial class ivImpressoraDocumentoImpressoras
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
			this.cmbImpressora = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();

			this.panel1.Controls.Add(this.cmbImpressora);
			this.panel1.Controls.Add(this.cLabel1);
			this.panel1.Size = new System.Drawing.Size(320, 37);

			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(11, 11);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(58, 13);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Impressora";

			this.cmbImpressora.CanHaveNull = false;
			this.cmbImpressora.ConstrutorVazio = false;
			this.cmbImpressora.DisableSearch = false;
			this.cmbImpressora.FormattingEnabled = true;
			this.cmbImpressora.Location = new System.Drawing.Point(75, 8);
			this.cmbImpressora.Name = "cmbImpressora";
			this.cmbImpressora.NullName = null;
			this.cmbImpressora.Size = new System.Drawing.Size(230, 21);
			this.cmbImpressora.TabIndex = 1;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivImpressoraDocumentoImpressoras";
			this.Size = new System.Drawing.Size(330, 127);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbImpressora;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
	}
}

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios
{
	partial class frmSubRelatorios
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

		private void InitializeComponent()
		{
			this.ucSubRelatorios1 = new QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.ucSubRelatorios();
			this.SuspendLayout();
			// 
			// ucSubRelatorios1
			// 
			this.ucSubRelatorios1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ucSubRelatorios1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucSubRelatorios1.Location = new System.Drawing.Point(0, 0);
			this.ucSubRelatorios1.Name = "ucSubRelatorios1";
			this.ucSubRelatorios1.Size = new System.Drawing.Size(524, 369);
			this.ucSubRelatorios1.TabIndex = 0;
			// 
			// frmSubRelatorios
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(524, 369);
			this.Controls.Add(this.ucSubRelatorios1);
			this.Name = "frmRelatorios";
			this.Text = "Relatórios";
			this.ResumeLayout(false);
		}

		#endregion

		private ucSubRelatorios ucSubRelatorios1;
	}
}

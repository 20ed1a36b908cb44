namespace QuabeLor.SIGE3.Gestor.CartoesFree
{
	partial class lvCartoesFree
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
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(5, 259);
			this.groupBox1.Size = new System.Drawing.Size(302, 54);
			// 
			// Filter
			// 
			this.Filter.Size = new System.Drawing.Size(302, 28);
			// 
			// lvCartoesFree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "lvCartoesFree";
			this.Size = new System.Drawing.Size(312, 318);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

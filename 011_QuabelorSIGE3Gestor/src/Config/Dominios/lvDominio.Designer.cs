namespace QuabeLor.SIGE3.Gestor.Config.Dominios
{
    partial class lvDominio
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
            this.groupBox1.Location = new System.Drawing.Point(9, 499);
            this.groupBox1.Size = new System.Drawing.Size(659, 66);
            // 
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(9, 32);
            this.Filter.Size = new System.Drawing.Size(659, 34);
            // 
            // lvDominio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "lvDominio";
            this.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace QuabeLor.SIGE3.Gestor.Eventos
{
    partial class lvMBWay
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
            this.groupBox1.Location = new System.Drawing.Point(5, 441);
            this.groupBox1.Size = new System.Drawing.Size(790, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(790, 28);
            // 
            // lvMBWay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvMBWay";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace QuabeLor.SIGE3.Gestor.FechoDeMes
{
    partial class lvFechoMesContas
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
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(858, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(858, 28);
            // 
            // lvFechoMesContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvFechoMesContas";
            this.Size = new System.Drawing.Size(868, 465);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    partial class lvRegraAdicional
    {
        private System.ComponentModel.IContainer components;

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
            // lvRegraAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvRegraAdicional";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

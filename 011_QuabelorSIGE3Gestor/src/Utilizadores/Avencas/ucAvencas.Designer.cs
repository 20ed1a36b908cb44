namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    partial class ucAvencas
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucAvencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucAvencas";
            this.Size = new System.Drawing.Size(427, 317);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace QuabeLor.SIGE3.Gestor.Produtos.PeriodosVenda
{
    partial class ucProdutoPeriodoVendas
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
            // ucProdutoPeriodoVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucProdutoPeriodoVendas";
            this.Size = new System.Drawing.Size(386, 286);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

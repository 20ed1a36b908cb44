namespace QuabeLor.SIGE3.Gestor.Produtos.Desconto
{
    partial class lvProdutoDesconto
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
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(7, 31);
            this.Filter.Size = new System.Drawing.Size(663, 34);
            // 
            // lvProdutoDesconto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvProdutoDesconto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    partial class ucProdutoStockQuantidade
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
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.tbStockQuantidade = new QuabeLor.Forms.Common.MioTextBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.tbStockQuantidade);
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(178, 56);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Quantidade a adicionar:";
            // 
            // tbStockQuantidade
            // 
            this.tbStockQuantidade.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Decimal;
            this.tbStockQuantidade.HasSearchDelay = false;
            this.tbStockQuantidade.HourFormat = "HH:MM";
            this.tbStockQuantidade.Location = new System.Drawing.Point(57, 30);
            this.tbStockQuantidade.Name = "tbStockQuantidade";
            this.tbStockQuantidade.Size = new System.Drawing.Size(100, 20);
            this.tbStockQuantidade.TabIndex = 0;
            this.tbStockQuantidade.Text = "0,00";
            this.tbStockQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucProdutoStockQuantidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "ucProdutoStockQuantidade";
            this.Size = new System.Drawing.Size(183, 59);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioTextBox tbStockQuantidade;
    }
}

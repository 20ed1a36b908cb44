namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais
{
    partial class frmTabelaTotals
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
            this.ucTabelaTotals1 = new ucTabelaTotals();
            this.SuspendLayout();
            // 
            // ucTabelaTotals1
            // 
            this.ucTabelaTotals1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucTabelaTotals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabelaTotals1.Location = new System.Drawing.Point(0, 0);
            this.ucTabelaTotals1.Name = "ucTabelaTotals1";
            this.ucTabelaTotals1.Size = new System.Drawing.Size(524, 369);
            this.ucTabelaTotals1.TabIndex = 0;
            // 
            // frmTabelaTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucTabelaTotals1);
            this.Name = "frmTabelasTotais";
            this.Text = "Totais";
            this.ResumeLayout(false);
        }

        private ucTabelaTotals ucTabelaTotals1;
    }
}

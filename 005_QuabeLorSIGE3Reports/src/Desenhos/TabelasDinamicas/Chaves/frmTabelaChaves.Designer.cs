namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves
{
    partial class frmTabelaChaves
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
            this.ucTabelaChaves1 = new QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves.ucTabelaChaves();
            this.SuspendLayout();
            // 
            // ucTabelaChaves1
            // 
            this.ucTabelaChaves1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucTabelaChaves1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabelaChaves1.Location = new System.Drawing.Point(0, 0);
            this.ucTabelaChaves1.Name = "ucTabelaChaves1";
            this.ucTabelaChaves1.Size = new System.Drawing.Size(524, 369);
            this.ucTabelaChaves1.TabIndex = 0;
            // 
            // frmTabelaChaves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucTabelaChaves1);
            this.Name = "frmTabelasDinamicas";
            this.Text = "Chaves";
            this.ResumeLayout(false);
        }

        #endregion

        private ucTabelaChaves ucTabelaChaves1;
    }
}

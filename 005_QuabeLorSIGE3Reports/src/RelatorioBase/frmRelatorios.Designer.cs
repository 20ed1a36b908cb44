namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
    partial class frmRelatorios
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
            this.ucRelatorios1 = new ucRelatorios();
            this.SuspendLayout();
            // 
            // ucRelatorios1
            // 
            this.ucRelatorios1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucRelatorios1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRelatorios1.Location = new System.Drawing.Point(0, 0);
            this.ucRelatorios1.Name = "ucRelatorios1";
            this.ucRelatorios1.Size = new System.Drawing.Size(524, 369);
            this.ucRelatorios1.TabIndex = 0;
            // 
            // frmRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucRelatorios1);
            this.Name = "frmRelatorios";
            this.Text = "Relatórios";
            this.ResumeLayout(false);
        }

        #endregion

        private ucRelatorios ucRelatorios1;
    }
}

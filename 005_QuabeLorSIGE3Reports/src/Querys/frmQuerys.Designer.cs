namespace QuabeLor.SIGE3.Reports.Querys
{
    partial class frmQuerys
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
            this.ucQuerys1 = new ucQuerys();
            this.SuspendLayout();
            // 
            // ucQuerys1
            // 
            this.ucQuerys1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucQuerys1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQuerys1.Location = new System.Drawing.Point(0, 0);
            this.ucQuerys1.Name = "ucQuerys1";
            this.ucQuerys1.Size = new System.Drawing.Size(524, 369);
            this.ucQuerys1.TabIndex = 0;
            // 
            // frmQuerys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucQuerys1);
            this.Name = "frmQuerys";
            this.Text = "Querys";
            this.ResumeLayout(false);

        }

        private ucQuerys ucQuerys1;
    }
}

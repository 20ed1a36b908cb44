namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Espacamentos
{
  partial class frmEspacamentos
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
      this.ucEspacamentos1 = new ucEspacamentos();
      this.SuspendLayout();
      // 
      // ucEspacamentos1
      // 
      this.ucEspacamentos1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ucEspacamentos1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucEspacamentos1.Location = new System.Drawing.Point(0, 0);
      this.ucEspacamentos1.Name = "ucEspacamentos1";
      this.ucEspacamentos1.Size = new System.Drawing.Size(524, 369);
      this.ucEspacamentos1.TabIndex = 0;
      // 
      // frmEspacamentos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(524, 369);
      this.Controls.Add(this.ucEspacamentos1);
      this.Name = "frmEspaçamentos";
      this.Text = "Espaçamentos";
      this.ResumeLayout(false);
    }

    private ucEspacamentos ucEspacamentos1;
  }
}

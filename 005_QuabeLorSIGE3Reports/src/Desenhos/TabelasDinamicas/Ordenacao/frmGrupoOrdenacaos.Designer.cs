namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Ordenacao
{
  partial class frmGrupoOrdenacaos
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
      this.ucGrupoOrdenacaos1 = new ucGrupoOrdenacaos();
      this.SuspendLayout();
      // 
      // ucGrupoOrdenacaos1
      // 
      this.ucGrupoOrdenacaos1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ucGrupoOrdenacaos1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucGrupoOrdenacaos1.Location = new System.Drawing.Point(0, 0);
      this.ucGrupoOrdenacaos1.Name = "ucGrupoOrdenacaos1";
      this.ucGrupoOrdenacaos1.Size = new System.Drawing.Size(554, 385);
      this.ucGrupoOrdenacaos1.TabIndex = 0;
      // 
      // frmGrupoOrdenacaos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(554, 385);
      this.Controls.Add(this.ucGrupoOrdenacaos1);
      this.Name = "frmGrupoOrdenacaos";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Ordenação";
      this.ResumeLayout(false);
    }
    #endregion

    private ucGrupoOrdenacaos ucGrupoOrdenacaos1;
  }
}

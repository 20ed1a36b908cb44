using QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra {
  partial class frmRelatorioFiltroExtras {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.ucRelatorioFiltroExtras1 = new QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra.ucRelatorioFiltroExtras();
      this.SuspendLayout();
      // 
      // ucRelatorioFiltroExtras1
      // 
      this.ucRelatorioFiltroExtras1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ucRelatorioFiltroExtras1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucRelatorioFiltroExtras1.Location = new System.Drawing.Point(0, 0);
      this.ucRelatorioFiltroExtras1.Name = "ucRelatorioFiltroExtras1";
      this.ucRelatorioFiltroExtras1.Size = new System.Drawing.Size(554, 385);
      this.ucRelatorioFiltroExtras1.TabIndex = 0;
      // 
      // frmRelatorioFiltroExtras
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(554, 385);
      this.Controls.Add(this.ucRelatorioFiltroExtras1);
      this.Name = "frmRelatorioFiltroExtras";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "RelatorioFiltroExtras";
      this.ResumeLayout(false);

    }

    #endregion

    private ucRelatorioFiltroExtras ucRelatorioFiltroExtras1;

  }
}

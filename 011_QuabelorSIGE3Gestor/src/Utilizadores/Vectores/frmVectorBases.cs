/*
 * Modal window that shows a user's vectors through ucVectorBases and closes when that control
 * raises OnOk.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Vectores
{
  public class frmVectorBases : FormMioBase
  {
    private ucVectorBases ucVectorBases1;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Construtor
    public frmVectorBases()
    {
      InitializeComponent();

      Text = MioResources.VectorBases;
    }
    //---------------------------------------------------------
    public static void Run(Utilizador ut)
    {
      // Each call builds a new window, gives the control the user before calling Init with this
      // window and a null second argument, and connects OnOk to Close before showing the window
      // modally.
      frmVectorBases frm = new frmVectorBases();

      frm.ucVectorBases1.Utilizador = ut;
      frm.ucVectorBases1.Init(frm, null);
      frm.ucVectorBases1.OnOk += frm.OnOk;

      frm.ShowDialog();
    }

    private void OnOk()
    {
      Close();
    }
    #endregion
    //---------------------------------------------------------
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.ucVectorBases1 = new ucVectorBases();
      this.SuspendLayout();
      // 
      // ucVectorBases1
      // 
      this.ucVectorBases1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ucVectorBases1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucVectorBases1.Location = new System.Drawing.Point(0, 0);
      this.ucVectorBases1.Name = "ucVectorBases1";
      this.ucVectorBases1.Size = new System.Drawing.Size(486, 337);
      this.ucVectorBases1.TabIndex = 0;
      // 
      // frmVectorBases
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(486, 337);
      this.Controls.Add(this.ucVectorBases1);
      this.Name = "frmVectorBases";
      this.Text = "Vector Bases";
      this.ResumeLayout(false);
    }
    #endregion
  }
}

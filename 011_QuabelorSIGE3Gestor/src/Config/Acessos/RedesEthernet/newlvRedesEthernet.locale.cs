using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesEthernet
{
    partial class lvRedesEthernet
    {
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Frees the designer container only on an explicit Dispose call. The base class then releases
    /// the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
    if (disposing && (components != null))
    {
    components.Dispose();
    }
    base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    this.components = new System.ComponentModel.Container();
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }

    #endregion
    }
}

/*
 * Shows a modal dialog for editing the profiles of an access rule. Static Update builds the form
 * and stores it in a static field, which the instance properties read through. If the user
 * confirms, Update saves the profiles and deletions. botOk_Click keeps the dialog open when a
 * profile fails CanUpdate.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis
{
  public partial class frmPerfis : FormBase
  {
    /// <summary>
    /// The properties below go through this field, so they only work once Update has assigned it.
    /// </summary>
    private static frmPerfis form;

    public frmPerfis()
    {
      InitializeComponent();

      botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
      botOk.Text = QuabeLor.Strings.MioResources.Ok;

      this.Text = QuabeLor.Strings.MioResources.Perfis;
    }

    
    public AcessoRegra AcessoRegra
    {
      get { return frmPerfis.form.ucPerfis1.AcessoRegra; }
      set { frmPerfis.form.ucPerfis1.AcessoRegra = value; }
    }

    public AcessoRegraProfilesList AcessoRegraProfiles
    {
      get { return frmPerfis.form.ucPerfis1.ARProfiles; }
      set { frmPerfis.form.ucPerfis1.ARProfiles = value; }
    }

    public AcessoRegraProfilesList AcessoRegraProfilesDeleteds
    {
      get { return frmPerfis.form.ucPerfis1.ARProfilesDeleteds; }
    }

    
    /// <summary>
    /// Returns false if r is null or the dialog is not confirmed. Otherwise it applies updates
    /// before deletions, then hands back the rule through r.
    /// </summary>
    public static bool Update(ref AcessoRegra r)
    {      
      if (r == null)
        return false;

      frmPerfis.form = new frmPerfis();
      frmPerfis.form.AcessoRegra = r;
      frmPerfis.form.ucPerfis1.Init();

      if (frmPerfis.form.ShowDialog() != DialogResult.OK)
        return false;
      
      frmPerfis.form.AcessoRegraProfiles.Actualizar();
      frmPerfis.form.AcessoRegraProfilesDeleteds.Eliminar();

      r = frmPerfis.form.AcessoRegra;

      return true;
    }

    private void botOk_Click(object sender, EventArgs e)
    {
      for (Int32 i = 0; i < ucPerfis1.ARProfiles.Count; i++)
      {
        AcessoRegraProfiles p = ucPerfis1.ARProfiles[i];

        if (p.CanUpdate() == false)
        {
          // Setting None overrides the button's OK result, so the dialog stays open.
          base.DialogResult = DialogResult.None;
          MsgBox.Go(MsgTipo.Erro, p.ErrorMsg(), MsgBots.Ok);
          return;
        }        
      }
    }
    

  }
}

/*
 * Hosts a ucGrupoOrdenacaos list in a modal window: each Run overload creates a form, configures
 * the control, shows the form, and the control's OnOk event closes it.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.Common;

using QuabeLor.Sige3.Business;

using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Ordenacao
{
  public partial class frmGrupoOrdenacaos : FormMioBase
  {
    #region Constructor's
    public frmGrupoOrdenacaos()
    {
      InitializeComponent();

      this.Text = MioResources.Ordenacao;
    }
    #endregion


    #region Functions/Procedures
    public static void Run(params ucGrupoOrdenacaos.ViewTypes[] viewType)
    {
      // Create Form 
      frmGrupoOrdenacaos form = new frmGrupoOrdenacaos();

      // Configurar UC
      form.ucGrupoOrdenacaos1.SetViewType(viewType);
      // Without a group filter, the list selects every record.
      form.ucGrupoOrdenacaos1.Init(form, null);
      form.ucGrupoOrdenacaos1.OnOk += new Event(form.ucGrupoOrdenacaos1_OnOk);

      // Show
      form.ShowDialog();
    }
    /// <summary>
    /// 
    /// </summary>
    /// <param name="f"></param>
    /// <param name="viewType"></param>
    public static void Run(QuabeLor.Business.Relatorios.Grupos.Grupo f, params ucGrupoOrdenacaos.ViewTypes[] viewType)
    {
      // Create Form 
      frmGrupoOrdenacaos form = new frmGrupoOrdenacaos();

      // Configurar UC
      form.ucGrupoOrdenacaos1.SetViewType(viewType);
      // The filter must be set before Init, because Init loads the grid and reads the filter at
      // that moment; a null group leaves the list unfiltered.
      form.ucGrupoOrdenacaos1.FilterByGrupo(f);
      form.ucGrupoOrdenacaos1.Init(form, null);
      form.ucGrupoOrdenacaos1.OnOk += new Event(form.ucGrupoOrdenacaos1_OnOk);

      // Show
      form.ShowDialog();
    }
    #endregion


    #region Eventi
    private void ucGrupoOrdenacaos1_OnOk()
    {
      Close();
    }
    #endregion
  }
}

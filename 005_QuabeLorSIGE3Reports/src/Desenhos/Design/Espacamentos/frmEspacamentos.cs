/*
 * Hosts the ucEspacamentos list in a modal window and closes the window when the control raises
 * OnOk. One Run overload shows the list without a filter. The other also passes a report and a
 * drawing list as a filter, and sets both before calling Init.
 */
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Espacamentos
{
  public partial class frmEspacamentos : QuabeLor.Forms.FormMioBase
  {
    public frmEspacamentos()
    {
      InitializeComponent();
      this.Text = QuabeLor.Strings.MioResources.Espacamentos;
    }

    /// <summary>
    /// Run sem desenho manager, apenas mostra os espacamentos
    /// </summary>
    public static void Run(params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
    {
      frmEspacamentos form = new frmEspacamentos();
      form.ucEspacamentos1.SetViewType(viewType);
      form.ucEspacamentos1.Init(form, null);
      form.ucEspacamentos1.OnOk += new QuabeLor.Forms.Event(form.OnOk);
      form.ShowDialog();
    }


    /// <summary>
    /// The report and the drawing-list filter are assigned before Init, so Init runs with the
    /// filter already in place.
    /// </summary>
    public static void Run(Relatorio r, DesenhoList dl, params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
    {
      frmEspacamentos form = new frmEspacamentos();
      form.ucEspacamentos1.SetViewType(viewType);
      form.ucEspacamentos1.Relatorio = r;
      form.ucEspacamentos1.FilterByDesenhoList(dl);
      form.ucEspacamentos1.Init(form, null);
      form.ucEspacamentos1.OnOk += new QuabeLor.Forms.Event(form.OnOk);
      form.ShowDialog();
    }

    /// <summary>
    /// Called when the list control raises OnOk; it closes the modal window and ends ShowDialog in
    /// Run.
    /// </summary>
    void OnOk()
    {
      this.Close();
    }
  }
}

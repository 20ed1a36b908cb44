/*
 * Shows a ucRelatorioFiltroExtras list in a modal window that closes when the list raises OnOk.
 * Both Run overloads set the view types and initialize the list with this form; the second also
 * limits the list to one report.
 */
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra {
  public partial class frmRelatorioFiltroExtras : FormMioBase {

    public frmRelatorioFiltroExtras() {
      InitializeComponent();
    }

    public static void Run(params ListBase.ViewTypes[] viewType) {

      var form = new frmRelatorioFiltroExtras();
      form.ucRelatorioFiltroExtras1.SetViewType(viewType);
      form.ucRelatorioFiltroExtras1.Init(form, null);
      
      form.ucRelatorioFiltroExtras1.OnOk += new Event(form.ucRelatorioFiltroExtras1_OnOk);

      form.ShowDialog();
    }

	 public static void Run(QuabeLor.Business.Relatorios.Relatorio r, params ListBase.ViewTypes[] viewType) {

      var form = new frmRelatorioFiltroExtras();
      form.ucRelatorioFiltroExtras1.SetViewType(viewType);
      // The report filter is set before Init so it is already in place when Init runs.
      form.ucRelatorioFiltroExtras1.FilterByRelatorio(r);
      
      form.ucRelatorioFiltroExtras1.Init(form, null);
      
      form.ucRelatorioFiltroExtras1.OnOk += new Event(form.ucRelatorioFiltroExtras1_OnOk);

      form.ShowDialog();
    }

    private void ucRelatorioFiltroExtras1_OnOk() {
      Close();
    }


  }
}

/*
 * Opens a modal list of RelatorioFiltroGrupos for one report. Run sets the view types and the
 * report filter before Init, because Init loads the grid at once. The window closes when the list
 * raises OnOk.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
	public partial class frmRelatorioFiltroGrupos : FormMioBase
	{
		public frmRelatorioFiltroGrupos()
		{
			InitializeComponent();
			
		}

		public static void Run(Relatorio r, params ListBase.ViewTypes[] viewType)
		{
			frmRelatorioFiltroGrupos form = new frmRelatorioFiltroGrupos();
			form.ucRelatorioFiltroGrupos1.SetViewType(viewType);
			form.ucRelatorioFiltroGrupos1.FilterByRelatorio(r);

			form.ucRelatorioFiltroGrupos1.Init(form, null);
			form.ucRelatorioFiltroGrupos1.OnOk += new Event(form.ucRelatorioFiltroGrupos1_OnOk);
			form.ShowDialog();
		}

		void ucRelatorioFiltroGrupos1_OnOk()
		{
			Close();
		}
	}
}

/*
 * Shows the sub-report list control in a modal form. Both Run overloads pass the view types to the
 * control, and the second also restricts it to the sub-reports of one parent report. Init then
 * binds the control to this form, and the control's OnOk event closes the form.
 */
using QuabeLor.Business.Relatorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios
{
	public partial class frmSubRelatorios : FormMioBase
	{
		public frmSubRelatorios()
		{
			InitializeComponent();
		}

		public static void Run(params ListBase.ViewTypes[] viewType)
		{
			frmSubRelatorios frm = new frmSubRelatorios();

			frm.ucSubRelatorios1.SetViewType(viewType);
			frm.ucSubRelatorios1.Init(frm, null);
			frm.ucSubRelatorios1.OnOk += new Event(frm.OnOk);

			frm.ShowDialog();
		}

		public static void Run(Relatorio rpai, params ListBase.ViewTypes[] viewType)
		{
			frmSubRelatorios frm = new frmSubRelatorios();

			frm.ucSubRelatorios1.SetViewType(viewType);
			frm.ucSubRelatorios1.FilterByRelatorioPai(rpai);
			frm.ucSubRelatorios1.Init(frm, null);
			frm.ucSubRelatorios1.OnOk += new Event(frm.OnOk);

			frm.ShowDialog();
		}

		private void OnOk()
		{
			this.Close();
		}
	}
}

/*
 * Window filled by the ucPIRegras list; Run builds it, applies the requested view types,
 * initialises the list with this form as owner, and shows it modally until the list raises OnOk,
 * which closes it.
 */
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	public partial class frmPIRegras : FormMioBase
	{
		public frmPIRegras()
		{
			InitializeComponent();
			Text = QuabeLor.Strings.MioResources.PreInscricoes + " - " + QuabeLor.Strings.MioResources.Regras;
		}

		public static void Run(params ListBase.ViewTypes[] viewType)
		{
			frmPIRegras form = new frmPIRegras();
			form.ucPIRegras1.SetViewType(viewType);
			form.ucPIRegras1.Init(form, null);
			form.ucPIRegras1.OnOk += new Event(form.ucPIRegras1_OnOk);
			form.ShowDialog();
		}

		private void ucPIRegras1_OnOk()
		{
			Close();
		}

	}
}

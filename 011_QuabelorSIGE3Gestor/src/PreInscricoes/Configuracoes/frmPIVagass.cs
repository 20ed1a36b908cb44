/*
 * Window filled by the ucPIVagass list; Run builds it, applies the requested view types,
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
	public partial class frmPIVagass : FormMioBase
	{
		public frmPIVagass()
		{
			InitializeComponent();
			Text = QuabeLor.Strings.MioResources.PreInscricoes + " - " + QuabeLor.Strings.MioResources.Vagas;
		}

		public static void Run(params ListBase.ViewTypes[] viewType)
		{
			frmPIVagass form = new frmPIVagass();
			form.ucPIVagass1.SetViewType(viewType);
			form.ucPIVagass1.Init(form, null);
			form.ucPIVagass1.OnOk += new Event(form.ucPIVagass1_OnOk);
			form.ShowDialog();
		}

		private void ucPIVagass1_OnOk()
		{
			Close();
		}

	}
}

/*
 * Dialog for reporting an error, with an application combo bound to AplicacaoList, a type combo
 * and a free-text description; OK and Cancel close it through their DialogResult values.
 */
using System;

using QuabeLor.Forms;

using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.BugReport
{
	/// <summary>
	/// Janela para comunicar erro
	/// </summary>
	public partial class frmBugReport : QuabeLor.Forms.NewForms.Dialog
	{
		/// <summary>
		/// Construtor
		/// </summary>
		public frmBugReport()
		{
			InitializeComponent();
			
			cmbAplicacao.BindList<AplicacaoList>();
			
			// Overwrites the designer's fixed label texts with resource strings, so this must run
			// after InitializeComponent.
			lblAplicacao.Text = MioResources.Aplicacao;
			lblDescricao.Text = MioResources.Descricao;
			lblTipo.Text = MioResources.Tipo;
		}

		void btnOK_Click(object sender, EventArgs e)
		{
		}
	}
}

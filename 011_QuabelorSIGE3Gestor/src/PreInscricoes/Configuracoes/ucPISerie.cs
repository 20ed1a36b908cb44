/*
 * Record editor that binds three text boxes to the Nome, Sigla and Num properties of a PISerie,
 * creating the record on first read and storing the result of Clone() when one is assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Business.PreInscricoes;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
	public partial class ucPISerie : RecordBase
	{
		private PISerie _PISerie;

		public ucPISerie()
		{
			InitializeComponent();
			mioLabel1.Text = QuabeLor.Strings.MioResources.Nome + ":";
			mioLabel2.Text = QuabeLor.Strings.MioResources.Sigla + ":";
			mioLabel3.Text = QuabeLor.Strings.MioResources.Numero + ":";
		}

		[Browsable(false)]
		public PISerie PISerie
		{
			get { return GetPISerie(); }
			set { SetPISerie(value); }
		}

		/// <summary>
		/// Null in design mode; otherwise the first read creates a record and calls CleanRecord,
		/// which reads PISerie again but finds _PISerie already set.
		/// </summary>
		private PISerie GetPISerie()
		{
			if (MioEnv.InDesignMode) return null;
			if (_PISerie != null) return _PISerie;
			_PISerie = new PISerie(Sige3AppBase.Database);
			CleanRecord();
			return _PISerie;
		}

		/// <summary>
		/// A null value is kept, so the next read creates a fresh record.
		/// </summary>
		private void SetPISerie(PISerie value)
		{
			if (MioEnv.InDesignMode) return;
			_PISerie = value;
			if (_PISerie != null) _PISerie = _PISerie.Clone();
		}

		protected override void CleanRecord()
		{
			PISerie.Nome = "";
		}

		protected override void DefineDataBind()
		{
			base.DefineDataBind();

			tbNome.DataBind(PISerie, "Nome");
			tbSigla.DataBind(PISerie, "Sigla");
			tbNumero.DataBind(PISerie, "Num");
		}

	}
}

/*
 * Edits one RelatorioFiltroGrupos through a single combo box bound to refFiltroGrupo, which lists
 * every FiltroGrupo by Nome with ID as the stored value. The record is created on first read and
 * cloned on write, so the control works on its own copy.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
	public partial class ucRelatorioFiltroGrupo : RecordBase
	{
		RelatorioFiltroGrupos _RelatorioFiltroGrupo ;

		public ucRelatorioFiltroGrupo()
		{
			InitializeComponent();
		}

		[Browsable(false)]
		public RelatorioFiltroGrupos RelatorioFiltroGrupos
		{
			get { return GetRelatorioFiltroGrupo(); }
			set { SetRelatorioFiltroGrupo(value); }
		}

		RelatorioFiltroGrupos GetRelatorioFiltroGrupo()
		{
			if (MioEnv.InDesignMode ) return null ;
			if (_RelatorioFiltroGrupo != null) return _RelatorioFiltroGrupo;
			_RelatorioFiltroGrupo = new RelatorioFiltroGrupos(Sige3AppBase.Database);
			CleanRecord();
			return _RelatorioFiltroGrupo;
		}

		void SetRelatorioFiltroGrupo(RelatorioFiltroGrupos value)
		{
			if (MioEnv.InDesignMode ) return ;
			_RelatorioFiltroGrupo = value;
			// A null value clears the field, so the next read creates a new record against
			// Sige3AppBase.Database.
			if (_RelatorioFiltroGrupo != null) _RelatorioFiltroGrupo = _RelatorioFiltroGrupo.Clone();
		}

		protected override void CleanRecord()
		{
			
		}

		protected override void DefineDataBind()
		{
			base.DefineDataBind();

			cbQueryCampo.DataBind(RelatorioFiltroGrupos, "refFiltroGrupo", FiltroGrupoList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "ID");

		}
	}
}

/*
 * Edits one RelatorioFiltroExtra by binding its refQueryExtra to a drop-down of the extra query
 * filters for the record's report, shown by Nome and stored by ID. In design mode the property
 * returns null and ignores assignments.
 */
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra {
  public partial class ucRelatorioFiltroExtra : RecordBase {

    private RelatorioFiltroExtra _RelatorioFiltroExtra;

    public ucRelatorioFiltroExtra() {
      InitializeComponent();
    }

    [System.ComponentModel.Browsable(false)]
    public QuabeLor.Business.Relatorios.Filters.RelatorioFiltroExtra RelatorioFiltroExtra {
      get {
        return GetRelatorioFiltroExtra();
      }
      set {
        SetRelatorioFiltroExtra(value);
      }
    }

    /// <summary>
    /// The record is created lazily on first read, so outside design mode the property returns a
    /// record even before one is assigned, as DefineDataBind relies on.
    /// </summary>
    private RelatorioFiltroExtra GetRelatorioFiltroExtra() {
      if (MioEnv.InDesignMode) return null;
      if (_RelatorioFiltroExtra != null) return _RelatorioFiltroExtra;

      _RelatorioFiltroExtra = new RelatorioFiltroExtra(Sige3AppBase.Database);

      CleanRecord();

      return _RelatorioFiltroExtra;
    }

    /// <summary>
    /// Stores the result of Clone rather than the assigned object; assigning null clears the record
    /// so the next read creates a new one.
    /// </summary>
    private void SetRelatorioFiltroExtra(RelatorioFiltroExtra value) {
      if (MioEnv.InDesignMode) return;

      _RelatorioFiltroExtra = value;
      if (_RelatorioFiltroExtra != null)
        _RelatorioFiltroExtra = _RelatorioFiltroExtra.Clone();
    }

    protected override void CleanRecord() {
    }

    protected override void DefineDataBind() {
      base.DefineDataBind();

       cbQueryCampo.DataBind(RelatorioFiltroExtra,
                        "refQueryExtra",
                        QuabeLor.Business.Relatorios.Querys.QueryFiltroExtraList.SelectByRelatorio(Sige3AppBase.Database, RelatorioFiltroExtra.Relatorio).AsGeneric,
                        "Nome", 
                        "ID");
    }


  }
}

/*
 * Edits a Relatorio record in a RecordBase control. The Relatorio property keeps one working copy:
 * either a clone of the report that was assigned, or a new report created on first read.
 * DefineDataBind binds the text boxes and combo boxes to that copy's properties and raises its
 * version by one on each run. getLista reads a query's SQL and returns the field names from its
 * select part.
 */
using System.Collections.Generic;

using System.ComponentModel;

using System.Windows.Forms;

using QuabeLor.Applications;

using QuabeLor.Business.Relatorios;

using QuabeLor.Business.Relatorios.Enums;

using QuabeLor.Business.Relatorios.Querys;

using QuabeLor.BusinessLayer.Enums;

using QuabeLor.Data;

using QuabeLor.Forms;

using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios
{
    public partial class ucSubRelatorio : RecordBase
    {
        public ucSubRelatorio()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public Relatorio Relatorio
        {
            get
            {
                return GetRelatorio();
            }
            set
            {
                SetRelatorio(value);
            }
        }

        /// <summary>
        /// Outside design mode, the first read creates a new report and calls CleanRecord.
        /// CleanRecord reads Relatorio again, but _Relatorio is already set by then, so it gets the
        /// cached object and does not recurse.
        /// </summary>
        private Relatorio GetRelatorio()
        {
            if (CalteviaEnv.InDesignMode)
                return null;

            if (_Relatorio != null)
                return this._Relatorio;

            _Relatorio = new Relatorio(Sige3AppBase.Database);

            CleanRecord();

            return _Relatorio;
        }

        private void SetRelatorio(Relatorio value)
        {
            if (CalteviaEnv.InDesignMode)
                return;

            _Relatorio = value;

            // Keeping a clone means edits do not reach the caller's object. Assigning null clears
            // the cache, so the next read creates a new report.
            if (_Relatorio != null)
                _Relatorio = _Relatorio.Clone();
        }

        protected override void CleanRecord()
        {
            Relatorio.deleted = Deleteds.NotDeleted;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            tbNome.Bind(Relatorio, "Nome");
            // Raised before binding, so the read-only tbVercao shows the next version, for example
            // 3 becomes 4. Every later call to DefineDataBind raises it again.
            Relatorio.VersaoRelatorio++;
            tbVercao.Bind(Relatorio, "VersaoRelatorio");
            tbNumero.Bind(Relatorio, "NumeroRelatorio");
            cbQuery.DataBind(Relatorio, "refRelatorioQuery", QueryList.GetByTipo(Sige3AppBase.Database, QueryTipos.Relatorio).AsGeneric, "Nome", "ID");

            cbTipo.DataBind(Relatorio, "TipoAsInt", EnumList.RelatorioTipos, "Nome", "Value");
            cbTipoFim.DataBind(Relatorio, "TipoRelatorioAsInt", EnumList.FinalRelatorioTipos, "Nome", "Value");
            cbCabPagina.DataBind(Relatorio, "TipoCabecalhoPaginaAsInt", EnumList.CabecalhoPaginaTipos, "Nome", "Value");
            cbCabRelatorio.DataBind(Relatorio, "TipoCaberecalhoRelatorioAsInt", EnumList.CabecalhoReportTipos, "Nome", "Value");
            cbRodape.DataBind(Relatorio, "TipoRodapeAsInt", EnumList.RodapeTipos, "Nome", "Value");
        }

        private List<object> getLista(long queryid)
        {
            string sql = "";
            int index = -1;
            var list = new List<object>();

            if (queryid == 0)
                return list;

            var query = Query.GetByID(Sige3AppBase.Database, queryid);

            if (query == null)
                return list;

            // The SQL is lowercased, so the placeholders below only match in lowercase. The cut at
            // the first "where" also drops the character before it: "select a from t where x"
            // becomes "select a from t".
            sql = query.QuerySQL.ToLower();

            index = sql.IndexOf("where");

            if (index != -1)
                sql = sql.Substring(0, index - 1);

            sql = sql.Replace("<#0?operador#>", CalteviaApplicationBase.GetOperadorID().ToString());
            sql = sql.Replace("<#0?anoletivo#>", CalteviaApplicationBase.AnoLectivoReports.ToString());
            Sige3AppBase.SetEntidadeIfNull();
            sql = sql.Replace("<#0?entidade#>", Sige3AppBase.Database.EntidadeActual.ID.ToString());

            var fields = Sige3AppBase.Database.CalteviaDatabase.GetSelectFields(sql);

            for (var i = 0; i < fields.Count; i++)
            {
                list.Add(fields[i]);
            }

            return list;
        }

        internal void SetRelatorioPai(Relatorio rpai)
        {
            this._rpai = rpai;
            // This goes through the Relatorio property, so it creates a new report first if none
            // was assigned.
            Relatorio.refRelatorioPai = rpai.ID;
        }
    }
}

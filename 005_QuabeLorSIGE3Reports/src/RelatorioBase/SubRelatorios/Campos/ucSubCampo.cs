/*
 * Edit control for one sub-report field, where a combo box lets the user pick a column of the
 * parent report's query and binds it to the record's IndexCampo. The column list is built by
 * taking the query's SQL up to its WHERE, filling in its placeholders and asking the database for
 * the select fields.
 */
using System.Collections.Generic;
using System.ComponentModel;
using QuabeLor.Applications;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.FiltroSubReport;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Reports;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    public partial class ucSubCampo : RecordBase
    {
        Relatorio _r;
        SubRelatorio _SubRelatorio;
        public ucSubCampo()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public SubRelatorio SubRelatorio
        {
            get { return GetSubRelatorio(); }
            set { SetSubRelatorio(value); }
        }

        SubRelatorio GetSubRelatorio()
        {
            if (QuabeLor.MioEnv.InDesignMode) return null;
            // The record is created lazily and stored before CleanRecord runs, because CleanRecord
            // reads this property and would otherwise keep creating new records without end.
            if (_SubRelatorio != null) return _SubRelatorio;
                _SubRelatorio = new SubRelatorio(Sige3AppBase.Database);
                CleanRecord();
                return _SubRelatorio;
            
        }

        void SetSubRelatorio(SubRelatorio value)
        {
            if (QuabeLor.MioEnv.InDesignMode) return;
            
                _SubRelatorio = value;
                // Keeps a clone, so edits do not reach the caller's object until a dialog copies
                // it back.
                if (_SubRelatorio != null) _SubRelatorio = _SubRelatorio.Clone();
            
        }

        protected override void CleanRecord()
        {
            SubRelatorio.deleted = 0;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            // Without a report set through SetRelatorio, the query ID stays 0 and the combo gets
            // an empty list.
            long queryid = 0;
            if (_r != null)
                queryid = _r.refRelatorioQuery;
            // Shows each field's Name and stores its Order in IndexCampo.
            cbCampo.DataBind(SubRelatorio, "IndexCampo", getLista(queryid), "Name", "Order");
            
        }

        List<object> getLista(long queryid)
        {
            string txt = "";
            int indexOf = -1;
            List<object> lista = new List<object>();
            if (queryid == 0)
                return lista;
            Query q = Query.GetByID(Sige3AppBase.Database, queryid);
            if (q == null)
                return lista;
            txt = q.QuerySQL;
            indexOf = txt.ToLower().IndexOf("where");
            // Keeps the text before the first where, ignoring case, and drops one more character:
            // "select a, b from t where x=1" becomes "select a, b from t".
            if (indexOf != -1)
                txt = txt.Substring(0, indexOf - 1);
            txt = txt.Replace("<#0?Operador#>", MioApplicationBase.GetOperadorID().ToString());
            txt = txt.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            // Makes sure a current entity exists before its ID is read.
            Sige3AppBase.SetEntidadeIfNull();
            txt = txt.Replace("<#0?Entidade#>", Sige3AppBase.Database.EntidadeActual.ID.ToString());
            List<ReportField> fields = Sige3AppBase.Database.MioDatabase.GetSelectFields(txt);

            for (int i = 0; i < fields.Count; i++)
            {
                lista.Add(fields[i]);
            }
            return lista;
        }

        internal void SetRelatorio(Relatorio r)
        {
            // Stored so the next data binding can read the report's query ID.
            _r = r;
            SubRelatorio.refRelatorio = r.ID;
        }
    }
}

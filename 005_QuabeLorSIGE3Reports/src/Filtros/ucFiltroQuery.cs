/*
 * A record-editing control for one Query of the filter type, with three text boxes bound to its
 * name, SQL text and version fields. The Query property creates a new record on first read and
 * stamps it as not deleted and of filter type through CleanRecord. Assigning a record stores the
 * result of Clone instead of the caller's instance. DefineDataBind binds the boxes and then raises
 * the version by one, so each binding pass adds one to it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Data;
using QuabeLor.Types;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using Sige3BL = QuabeLor.Sige3.Business.Sige3AppBase;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.SIGE3.Reports.Filtros
{
    public partial class ucFiltroQuery : RecordBase
    {
        #region Fields
        private Query _Query;
        private CTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private CTextBox tbQuery;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private CTextBox tbVercao;
        #endregion

        public ucFiltroQuery()
        {
            InitializeComponent();
        }

        #region Properties
        [Browsable(false)]
        public Query Query
        {
            get { return GetQuery(); }
            set { SetQuery(value); }
        }

        private Query GetQuery()
        {
            // In design mode no record is built and callers get null.
            if (MioEnv.InDesignMode) return null;
            if (_Query != null) return _Query;
            // The field must be set before CleanRecord runs, because CleanRecord reads Query
            // again; with _Query already set, the getter returns it instead of recursing without
            // end.
            _Query = new Query(Sige3BL.Database);
            CleanRecord();
            return _Query;
        }
        private void SetQuery(Query value)
        {
            if (MioEnv.InDesignMode) return;
            // A null value clears the field, so the next read builds and stamps a fresh record.
            _Query = value;
            if (_Query != null)
                _Query = _Query.Clone();
        }
        #endregion

        protected override void CleanRecord()
        {
            Query.deleted = QuabeLor.Data.Deleteds.NotDeleted;
            Query.Tipo = QueryTipos.QueryFiltro;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            tbNome.Bind(Query, "Nome");
            tbQuery.Bind(Query, "QuerySQL");
            tbVercao.Bind(Query, "VersaoQuery");
            // The increment comes after the binding is set up. For example, a record loaded at
            // version 3 is at version 4 once bound.
            Query.VersaoQuery++;
        }
    }
}

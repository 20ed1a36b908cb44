/*
 * Edits a single report query: the name, SQL text and version of a Query are bound to three text
 * boxes, and two buttons insert placeholder tokens into the SQL at the caret. The Query property
 * creates a new Query on first read when none has been set, and marks it as not deleted and of
 * report type. A Query assigned through the setter is stored as its Clone() result. DefineDataBind
 * raises the version by one before binding.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Data.Sige3;

using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.NewForms.CommonControls;

using QuabeLor.Types.Enums2;
using QuabeLor.Types.Enums;

using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.SIGE3.Reports.Querys.SubReports;

namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    public partial class ucSubQuery : RecordBase
    {
        private QuabeLor.Business.Relatorios.Querys.Query _Query;

        public ucSubQuery()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public QuabeLor.Business.Relatorios.Querys.Query Query
        {
            get { return GetQuery(); }
            set { SetQuery(value); }
        }

        private QuabeLor.Business.Relatorios.Querys.Query GetQuery()
        {
            if (MioEnv.InDesignMode) return null;

            // Once _Query is set, later reads return the same instance without resetting its
            // fields.
            if (_Query != null) return _Query;
            // _Query must be assigned before CleanRecord runs, because CleanRecord reads the Query
            // property and would otherwise re-enter this method without end.
            _Query = new Business.Relatorios.Querys.Query(Sige3AppBase.Database);
            CleanRecord();
            return _Query;
        }

        private void SetQuery(QuabeLor.Business.Relatorios.Querys.Query value)
        {
            if (MioEnv.InDesignMode) return;

            _Query = value;
            // Assigning null clears the stored query, so the next read builds a fresh one.
            if (_Query != null) _Query = _Query.Clone();
        }

        protected override void CleanRecord()
        {
            Query.deleted = 0;
            Query.Tipo = QueryTipos.Relatorio;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            // Runs on every bind, before the fields are bound, so the disabled version box already
            // shows the raised value, e.g. 3 becomes 4.
            Query.VersaoQuery = Query.VersaoQuery + 1;
            
            this.tbNome.Bind(Query, "Nome");
            this.tbQuery.Bind(Query, "QuerySQL");
            this.tbVercao.Bind(Query, "VersaoQuery");
        }

        private void tbQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tbQuery_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void btSubReport_Click(object sender, EventArgs e)
        {
            int pos = -1;
            string str = "";
            string ret = frmSubCampo.Run();
            // An empty string from the field dialog inserts nothing.
            if (ret != "")
            {
                str = "<#" + ret + "#>";
                pos = this.tbQuery.SelectionStart;
                // Setting Text resets the caret, so the position saved just before is restored.
                // For example, with "SELECT " and the caret at 7, field X gives "SELECT <#X#>" and
                // the caret stays at 7, before the token.
                this.tbQuery.Text = this.tbQuery.Text.Insert(this.tbQuery.SelectionStart, str);
                this.tbQuery.SelectionStart = pos;
            }
        }

        private void btAddFiltro_Click(object sender, EventArgs e)
        {
            int pos = -1;
            string str = "";
            QuabeLor.Business.Relatorios.Filters.Filtro ret = FilterChoose.frmFiltroChoose.Run(new QuabeLor.Forms.ListBase.ViewTypes[1]);
            if (ret != null)
            {
                // Optional filters get an extra "I!" marker. ID 12 titled "Data" gives
                // "<#12?I!Data#>" when optional and "<#12?Data#>" otherwise.
                if (ret.Tipo == FiltroTipos.Opcional)
                    str = "<#" + ret.ID.ToString() + "?I!" + ret.Titulo + "#>";
                else
                    str = "<#" + ret.ID.ToString() + "?" + ret.Titulo + "#>";


                pos = this.tbQuery.SelectionStart;
                this.tbQuery.Text = this.tbQuery.Text.Insert(this.tbQuery.SelectionStart, str);
                this.tbQuery.SelectionStart = pos;
            }
        }
    }
}

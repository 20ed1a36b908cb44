/*
 * Lists the columns that a stored report query would return, so the user can pick one. SetFiltros
 * stores the filter parameters and query ID, and Init then loads the grid once through GridFormat
 * and GridAddRows; a refresh repeats GridAddRows. getListaTotals fills in the query's placeholder
 * tokens and asks the database for the resulting select fields, which are bound to the grid as
 * ReportField items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data.Reports;
using QuabeLor.Forms;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Applications;

using QuabeLor.Forms.Data;
using QuabeLor.Strings;
namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados.campos
{
    public class ucCaixaDadosCampos : ListBase
    {
        public enum FilterType
        {
            none
        }
        FilterType Filter = FilterType.none;
        FiltrosParametrosList parametros;
        long qid;
        private System.ComponentModel.IContainer components = null;
        public ucCaixaDadosCampos()
        {
            InitializeComponent();
        }
        public override void Init(QuabeLor.Forms.FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new Event(ucTabelaChaves_OnGridResize);

            LoadGrid();
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();

        }
        public override void InitMenu()
        {
            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());



            OnRefresh += new Event(ucTabelaChaves_OnRefresh);
        }
        /// <summary>
        /// Must be called before Init, because Init builds the grid from parametros and qid.
        /// </summary>
        public void SetFiltros(FiltrosParametrosList _parametros, long queryid)
        {
            parametros = _parametros;
            qid = queryid;

        }
        private void LoadGrid()
        {
            SetCursorWait(true);
            GridFormat();
            SetCursorWait(false);
        }
        protected override void GridFormat()
        {

            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Name", CalteviaResources.Nome, 1f));
            SetGridColumns();

            GridAddRows();
        }



        private void GridAddRows()
        {
            grid.SetDataSource(getListaTotals( qid ));
        }

        /// <summary>
        /// Returns the Order of the first selected ReportField, or -1 when no row is selected.
        /// </summary>
        public int GetSelectedField()
        {
            if (grid.SelectedRows.Count == 0) return -1;
            ReportField p = (ReportField)grid.SelectedRows[0].DataBoundItem;
            return p.Order;
        }
        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        void ucTabelaChaves_OnRefresh()
        {
            GridAddRows();
        }
        void ucTabelaChaves_OnGridResize()
        {
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }


        /// <summary>
        /// Returns an empty list when queryid is 0 or no query has that ID, so the grid shows no
        /// rows.
        /// </summary>
        List<object> getListaTotals(long queryid)
        {
            string columns = "";
            string query = "";
            int ini = -1, c = -1, e = -1, fim = -1;
            List<object> lst = new List<object>();
            if (queryid == 0) return lst;
            Query q = Query.GetByID(Sige3AppBase.Database, queryid);
            if (q == null) return lst;
            query = q.QuerySQL;

            // The operator, school year and entity tokens are filled in first, so the loop below
            // never sees them.
            query = query.Replace("<#0?Operador#>", CalteviaApplicationBase.GetOperadorID().ToString());
            query = query.Replace("<#0?AnoLetivo#>", CalteviaApplicationBase.AnoLectivoReports.ToString());

            Sige3AppBase.SetEntidadeIfNull();
            query = query.Replace("<#0?Entidade#>", Sige3AppBase.Database.EntidadeActual.ID.ToString());
            // Each pass replaces the first token of the form <#id?name!extra#>, and the loop ends
            // when either marker is missing. For "SELECT <#12?X#> FROM t", ini is 7, c is 11 and
            // the ID read is "12".
            do
            {
                columns = "";
                ini = query.IndexOf("<#");
                c = ini != -1 ? query.IndexOf("?", ini) : -1;
                e = c != -1 ? query.IndexOf("!", c) : -1;
                fim = query.IndexOf("#>");

                if (ini != -1 && fim != -1)
                {
                    // A '?' at least one character after '<#' and before '#>' marks a numeric
                    // parameter ID. When a '!' also comes before '#>', the text between '?' and
                    // '!' is passed as well.
                    if (c != -1 && c < fim && c > ini + 2)
                    {
                        if (e == -1 || e > fim)
                            columns = parametros.GetSelectedValuesByID(CalteviaConv.ToLong(query.Substring(ini + 2, c - ini - 2)));
                        else
                            columns = parametros.GetSelectedValuesByID(CalteviaConv.ToLong(query.Substring(ini + 2, c - ini - 2)) , query.Substring( c+1 , e-c-1));
                    }
                    // When no parameter value is found, the whole text between the markers is
                    // handed to frmDadosSubReport.Run to obtain the replacement.
                    if (string.IsNullOrEmpty(columns))
                    {
                        columns = frmDadosSubReport.Run(query.Substring(ini + 2, fim - ini - 2));
                    }
                    query = query.Substring(0, ini) + columns + query.Substring(fim + 2);

                }


            } while (ini != -1 && fim != -1);

            // The ReportField results are copied into a List<object> so the grid can bind to them.
            List<ReportField> lstf = Sige3AppBase.Database.CalteviaDatabase.GetSelectFields(query);

            for (int cnt = 0; cnt < lstf.Count; cnt++)
            {
                lst.Add(lstf[cnt]);
            }
            return lst;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}

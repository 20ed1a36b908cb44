/*
 * Modal picker that lists the users returned by UtilizadorList.SelectSemCartao and hands back the
 * one chosen. Run creates the form and shows it as a dialog. The grid is filled only once the form
 * is shown: LoadGrid queries the application database, then GridFormat declares three text columns
 * and binds the list. OK or a double-click stores the single selected row's Utilizador in ut and
 * closes with OK. Cancel closes with Cancel, in which case Run returns null.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor
{
    public partial class frmUserCartaoChoose : FormMioBase
    {
        /// <summary>
        /// Users bound to the grid; null until the form has been shown.
        /// </summary>
        private UtilizadorList list;
        /// <summary>
        /// Chosen user, set only by botOk_Click just before closing with OK, and read by Run.
        /// </summary>
        Utilizador ut;

        public frmUserCartaoChoose()
        {
            InitializeComponent();

            // The query is deferred to Shown, so the window is already displayed while the wait
            // cursor is up.
            Shown += frmUserCartaoChoose_Shown;
            // With single selection, the OK handler's test for exactly one selected row holds
            // whenever any row is selected.
            grid.MultiSelect = false;

            botOk.Click += botOk_Click;
            botCancel.Click += botCancel_Click;
            grid.DoubleClick += grid_DoubleClick;

            // Replaces the designer's literal texts with resource strings.
            grid.ActualRecordSTR = QuabeLor.Strings.MioResources.RegistoActual_;
            grid.FoundRecordsSTR = QuabeLor.Strings.MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = QuabeLor.Strings.MioResources.SemRegistos;
            grid.SearchColumnSTR = QuabeLor.Strings.MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;
            grid.WaitingText = QuabeLor.Strings.MioResources.PorFavorAguarde + "...";
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            Text = QuabeLor.Strings.MioResources.EscolherUtilizador;
        }
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the OK path, so a double-click with no row selected does nothing.
            botOk_Click(null, null);
        }
        private void botCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void botOk_Click(object sender, EventArgs e)
        {
            // With no selection, the dialog stays open and ut keeps its previous value.
            if(grid.SelectedRows.Count == 1)
            {
                // The cast relies on the grid being bound to list, whose items are Utilizador
                // objects.
                ut = (Utilizador)grid.SelectedRows[0].DataBoundItem;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        private void frmUserCartaoChoose_Shown(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            SetCursorWait(true);

            list = UtilizadorList.SelectSemCartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            GridFormat();

            SetCursorWait(false);
        }

        QuabeLor.Forms.GridCilumns.DataGridColumnList _defaultColumns;

        /// <summary>
        /// Adds to the column list rather than replacing it, and runs once per Shown event.
        /// SetGridColumns rebuilds the grid columns from that list before the data is bound.
        /// </summary>
        private void GridFormat()
        {
            grid.ClearSelection();
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Nome", QuabeLor.Strings.MioResources.Nome, 0.7f));
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Processo", QuabeLor.Strings.MioResources.Processo, 0.1f));
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("GrupoNome", QuabeLor.Strings.MioResources.Tipo, 0.2f));
            SetGridColumns();
            grid.SetDataSource(list.AsGeneric);
        }

        public void SetCursorWait(bool wait)
        {
            Cursor = wait ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Reads go through GetDefaultColumns, so the getter never returns null. The setter can
        /// store null, which SetGridColumns treats as having no columns.
        /// </summary>
        public QuabeLor.Forms.GridCilumns.DataGridColumnList DefaultColumns
        {
            get
            {
                return GetDefaultColumns();
            }
            set
            {
                _defaultColumns = value;
            }
        }

        private QuabeLor.Forms.GridCilumns.DataGridColumnList GetDefaultColumns()
        {
            if (_defaultColumns == null)
                _defaultColumns = new QuabeLor.Forms.GridCilumns.DataGridColumnList();
            return _defaultColumns;
        }

        protected void SetGridColumns()
        {
            // Reads the field, not the property, so a null list is not created here and the grid
            // is left without columns.
            QuabeLor.Forms.GridCilumns.DataGridColumnList cols =  _defaultColumns;
            grid.Columns.Clear();

            if (cols != null)
            {
                System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> columns = new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>();
                System.Windows.Forms.DataGridViewColumn col = null;
                foreach (QuabeLor.Forms.GridCilumns.DataGridColumn col2 in cols)
                {
                    // Icon and ThumbNail both become image columns; the constructor flag is true
                    // only for Icon.
                    if (col2.ColumnType == QuabeLor.Forms.GridCilumns.DataGridColumn.ColumnTypes.Icon || col2.ColumnType == QuabeLor.Forms.GridCilumns.DataGridColumn.ColumnTypes.ThumbNail)
                        col = new System.Windows.Forms.DataGridViewImageColumn(col2.ColumnType == QuabeLor.Forms.GridCilumns.DataGridColumn.ColumnTypes.Icon);
                    else if (col2.ColumnType == QuabeLor.Forms.GridCilumns.DataGridColumn.ColumnTypes.CheckBox)
                        col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                    else
                        col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.DataPropertyName = col2.PropertyName;
                    col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                    // FillWeight is relative, so multiplying every weight by the same width keeps
                    // the ratios. With the grid 513 wide, 0.7, 0.1 and 0.2 become 359.1, 51.3 and
                    // 102.6.
                    col.FillWeight = col2.ColFillWeight * grid.Width;
                    col.HeaderText = col2.Name;
                    columns.Add(col);
                }
                grid.Columns.AddRange(columns.ToArray());
            }
        }
        /// <summary>
        /// Returns the chosen user. It returns null when the dialog ends any way other than OK,
        /// including closing the window.
        /// </summary>
        internal static Utilizador Run()
        {
            frmUserCartaoChoose frm = new frmUserCartaoChoose();
            if(frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return frm.ut;
            return null;
        }
    }
}

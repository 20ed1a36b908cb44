/*
 * A modal dialog that lists users in a searchable grid and hands back the one picked. Each static
 * Run overload creates the form, stores the caller's current user and, optionally, a user type and
 * an exclusion flag in fields, then calls ShowDialog. The Shown handler reads those fields to pick
 * which query fills the grid. OK or a double-click copies the single selected row's bound
 * Utilizador into ut and closes with OK. Run then returns ut, or the user it was given for any
 * other result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.GridCilumns;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores
{
    public partial class frmUserChoose : QuabeLor.Forms.FormMioBase
    {
        /// <summary>
        /// Rebuilt on every load; its AsGeneric view becomes the grid's data source.
        /// </summary>
        private UtilizadorList list;
        /// <summary>
        /// Set by Run before ShowDialog and read in the Shown handler. The one-argument Run leaves
        /// it at the enum's default value.
        /// </summary>
        private UtilizadorTipos tipoUtilizador;
        /// <summary>
        /// Starts as the user passed to Run and is overwritten only when OK accepts a row.
        /// </summary>
        private Utilizador ut;
        /// <summary>
        /// Created lazily by GetDefaultColumns. SetGridColumns reads this field directly rather
        /// than through the property.
        /// </summary>
        private DataGridColumnList _defaultColumns;
        /// <summary>
        /// When true, the typed load lists users whose type differs from tipoUtilizador instead of
        /// matching it.
        /// </summary>
        private bool _excluirGrupo = false;

        public frmUserChoose()
        {
            InitializeComponent();
            this.Shown += new EventHandler(frmUserChoose_Shown);
            // Keeps the selection to at most one row, matching the exact count of one that
            // botOk_Click requires.
            grid.MultiSelect = false;
            botOk.Click += new EventHandler(botOk_Click);
            botCancel.Click += new EventHandler(botCancel_Click);
            grid.DoubleClick += new EventHandler(grid_DoubleClick);

            // Gives the grid the panel's size. The designer's 538x282 grid is smaller than the
            // 538x312 panel.
            grid.Top = pgrid.Top;
            grid.Left = pgrid.Left;
            grid.Height = pgrid.Height;
            grid.Width = pgrid.Width;

            // Replaces the designer's fixed Portuguese texts with resource strings.
            AtribuirNomes();
        }

        private void AtribuirNomes()
        {
            grid.ActualRecordSTR = QuabeLor.Strings.MioResources.RegistoActual_;
            grid.FoundRecordsSTR = QuabeLor.Strings.MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = QuabeLor.Strings.MioResources.SemRegistos;
            grid.SearchColumnSTR = QuabeLor.Strings.MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;
            grid.WaitingText = QuabeLor.Strings.MioResources.PorFavorAguarde + "...";

            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;

            dataGridViewTextBoxColumn1.HeaderText = QuabeLor.Strings.MioResources.Processo;
            dataGridViewTextBoxColumn2.HeaderText = QuabeLor.Strings.MioResources.Nome;
            dataGridViewTextBoxColumn3.HeaderText = QuabeLor.Strings.MioResources.Tipo;

            Processo.HeaderText = QuabeLor.Strings.MioResources.Processo;
            Nome.HeaderText = QuabeLor.Strings.MioResources.Nome;
            GrupoNome.HeaderText = QuabeLor.Strings.MioResources.Tipo;

            this.Text = QuabeLor.Strings.MioResources.EscolherUtilizador;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the OK logic. The nulls are harmless because botOk_Click ignores its
            // arguments.
            this.botOk_Click(null, null);
        }

        private void botCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            // With no selected row nothing happens, and the dialog stays open.
            if (grid.SelectedRows.Count == 1)
            {
                ut = (Utilizador)grid.SelectedRows[0].DataBoundItem;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void frmUserChoose_Shown(object sender, EventArgs e)
        {
            if (tipoUtilizador != UtilizadorTipos.Todos)
                LoadGrid(tipoUtilizador);
            else
                this.LoadGrid();
        }

        #region Load

        private void LoadGrid()
        {
            SetCursorWait(true);
            list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectRowAllToNewOperador();
            GridFormat();
            SetCursorWait(false);
        }

        private void LoadGrid(UtilizadorTipos tipo)
        {
            SetCursorWait(true);
            list = new UtilizadorList(Sige3AppBase.Database);
            // Example: tipo 2 with _excluirGrupo true lists every user whose type is not 2.
            if (_excluirGrupo)
                list.SelectRowByNotTipo((int)tipo);
            else
                list.SelectByTipo(tipo);
            GridFormat();
            SetCursorWait(false);
        }

        private void GridFormat()
        {
            // Clears the selection before the new data is bound.
            grid.ClearSelection();
            grid.SetDataSource(list.AsGeneric);
        }
        #endregion

        public void SetCursorWait(bool wait)
        {
            this.Cursor = wait ? Cursors.WaitCursor : Cursors.Default;
        }

        public DataGridColumnList DefaultColumns
        {
            get
            {
                // Never returns null: the first read creates an empty list and stores it.
                return this.GetDefaultColumns();
            }
            set { _defaultColumns = value; }
        }

        private QuabeLor.Forms.GridCilumns.DataGridColumnList GetDefaultColumns()
        {
            if (_defaultColumns == null) _defaultColumns = new QuabeLor.Forms.GridCilumns.DataGridColumnList();

            return _defaultColumns;
        }

        protected void SetGridColumns()
        {
            // Uses the field, so if it was never set or read, Clear leaves the grid with no
            // columns at all.
            DataGridColumnList columns = _defaultColumns;
            grid.Columns.Clear();

            if (columns != null)
            {
                List<System.Windows.Forms.DataGridViewColumn> arrayColumns = new List<DataGridViewColumn>();
                DataGridViewColumn col = null;

                foreach (DataGridColumn column in columns)
                {
                    // For Image the constructor argument is true, so the column treats its values
                    // as icons. For ImageFix it is false.
                    if (column.ColumnType == DataGridColumn.ColumnTypes.Image || column.ColumnType == DataGridColumn.ColumnTypes.ImageFix)
                        col = new DataGridViewImageColumn(column.ColumnType == DataGridColumn.ColumnTypes.Image);
                    else if (column.ColumnType == DataGridColumn.ColumnTypes.Checkbox)
                        col = new DataGridViewCheckBoxColumn();
                    else
                        col = new DataGridViewTextBoxColumn();

                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.DataPropertyName = column.PropertyName;
                    col.DividerWidth = 0;
                    // A weight of 0.2 becomes a FillWeight of 20.
                    col.FillWeight = column.ColFillWeight * 100;
                    col.HeaderText = column.Name;
                    col.Frozen = false;

                    arrayColumns.Add(col);
                }

                grid.Columns.AddRange(arrayColumns.ToArray());
            }
        }


        internal static Utilizador Run(Utilizador utilizador)
        {
            frmUserChoose frm = new frmUserChoose();

            frm.ut = utilizador;

            // Cancel, or closing the window, returns the user passed in unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
                return frm.ut;
            else
                return utilizador;
        }


        internal static Utilizador Run(Utilizador utilizador, UtilizadorTipos t)
        {
            frmUserChoose frm = new frmUserChoose();

            frm.ut = utilizador;
            frm.tipoUtilizador = t;

            if (frm.ShowDialog() == DialogResult.OK)
                return frm.ut;
            else
                return utilizador;
        }

        internal static Utilizador Run(Utilizador utilizador, UtilizadorTipos t, bool excluirGrupo)
        {
            frmUserChoose frm = new frmUserChoose();

            frm.ut = utilizador;
            frm.tipoUtilizador = t;
            // Turns the type filter into an exclusion of that type.
            frm._excluirGrupo = excluirGrupo;

            if (frm.ShowDialog() == DialogResult.OK)
                return frm.ut;
            else
                return utilizador;
        }
    }
}

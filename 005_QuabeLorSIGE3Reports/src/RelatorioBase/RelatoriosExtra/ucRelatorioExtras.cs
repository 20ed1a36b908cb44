/*
 * Lists report extras in a grid and wires the Novo, Alterar and Eliminar commands to
 * frmRelatorioExtra dialogs. Init creates the list, loads it and registers the commands with their
 * enable testers. InitMenu adds the matching menu items and the refresh handler. The Filter state
 * decides whether ListSelect loads every extra or only those of one report. Inserts and edits
 * update single grid rows instead of reloading the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosExtra
{
    public partial class ucRelatorioExtras : ListBase
    {
        /// <summary>
        /// none loads every record; Relatorio loads only the extras of FRelatorio.
        /// </summary>
        public enum FilterType { none, Relatorio }

        private RelatorioExtraList lista;
        private Relatorio FRelatorio;
        private FilterType Filter = FilterType.none;

        #region Constructors

        public ucRelatorioExtras()
        {
            InitializeComponent();
        }

        #endregion

        #region Override

        /// <summary>
        /// lista must exist before LoadGrid, because ListSelect queries it and GridAddRows binds
        /// it. The command keys "01", "02" and "03" match the menu items added in InitMenu.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            OnGridResize += ucs_OnGridResize;
            lista = new RelatorioExtraList(Sige3AppBase.Database);
            LoadGrid();

            Form.Commands.Set("01", Insert);
            Form.Commands.AddTester("01", InsertTest);

            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);

            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);

            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        #endregion

        /// <summary>
        /// Only the mode is reset; FRelatorio keeps its value, and Insert still passes it to the
        /// dialog.
        /// </summary>
        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public override void InitMenu()
        {
            Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Edicao);
            Menu_Add_Item("Alterar", "02", Resources.Resources.GetIcon("editar"));
            Menu_Add_Item("Eliminar", "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.eliminar);
            
            Menu.Items.Add(new ToolStripSeparator());

            OnRefresh += ucs_OnRefresh;
        }

        private void LoadGrid()
        {
            SetCursorWait(true);

            //List Setup
            ListSelect();
            GridFormat();

            SetCursorWait(false);
        }

        /// <summary>
        /// Adds one column, Nome, with weight 1, then applies the columns and binds the rows.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("Nome", 1f));

            ////  Grid Columns
            SetGridColumns();

            ////  Grid Rows
            GridAddRows();
        }

        /// <summary>
        /// When several rows are selected, only the first selected row is returned.
        /// </summary>
        public RelatorioExtra GetRelatorioExtra()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return (RelatorioExtra)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Collects every selected row, so Delete can act on a multi-row selection.
        /// </summary>
        private RelatorioExtraList GetRelatorioExtraList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            RelatorioExtraList l = new RelatorioExtraList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                l.Add((RelatorioExtra)grid.SelectedRows[i].DataBoundItem);
            }
            return l;
        }

        private void ListSelect()
        {
            if (!CanView()) return;
            SetCursorWait(true);

            switch (Filter)
            {
                case FilterType.none:
                    lista.SelectAll();
                    break;
                
                case FilterType.Relatorio:
                    lista.SelectByRelatorio(FRelatorio);
                    break;
            }

            SetCursorWait(false);
        }

        /// <summary>
        /// A null report switches back to loading everything. The new mode takes effect on the next
        /// ListSelect, for example on refresh.
        /// </summary>
        internal void FilterRelatorio(Relatorio r)
        {
            if (r == null) Filter = FilterType.none;
            else Filter = FilterType.Relatorio;

            FRelatorio = r;
        }

        /// <summary>
        /// A null value, as from a cancelled insert dialog, adds no row.
        /// </summary>
        private void InsertRow(RelatorioExtra val)
        {
            if (val == null) return;
            grid.AddBindRow(BelongsToActualGrid, val);
        }

        private void UpdateRow(RelatorioExtra val)
        {
            if (val == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, val);
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        #region Commands

        protected override void Insert(object sender, object tag)
        {
            RelatorioExtra rel = frmRelatorioExtra.Insert(FRelatorio);
            InsertRow(rel);
        }
        protected override bool InsertTest()
        {
            return true;
        }


        /// <summary>
        /// The record is reloaded by its own ID before the dialog opens, and the row is refreshed
        /// whatever Update returns.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            RelatorioExtra r = GetRelatorioExtra();
            r.Select(r.ID);
            frmRelatorioExtra.Update(ref r);
            UpdateRow(r);
        }
        /// <summary>
        /// Editing needs exactly one selected row, while DeleteTest accepts any non-empty
        /// selection.
        /// </summary>
        private bool EditTest()
        {
            return (GetRelatorioExtra() != null) && grid.SelectedRows.Count == 1;
        }


        protected override void Delete(object sender, object tag)
        {
            BindDelete(frmRelatorioExtra.Delete, GetRelatorioExtraList().AsGeneric);
        }
        protected override bool DeleteTest()
        {
            return GetRelatorioExtra() != null;
        }


        void ReadOnly(object sender, object tag)
        {
            frmRelatorioExtra.ShowReadOnly(GetRelatorioExtra());
        }

        protected override bool CanRead()
        {
            return (GetRelatorioExtra() != null) && grid.SelectedRows.Count == 1;
        }

        #endregion

        #region privates

        private bool CanView()
        {
            bool val = true;

            if (!val) Grid.SetErrorText();
            return val;
        }

        #endregion

        #region Events

        /// <summary>
        /// Re-queries with the current filter, then rebinds the grid to the reloaded list.
        /// </summary>
        void ucs_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        void ucs_OnGridResize()
        {
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }

}

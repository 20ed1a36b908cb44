/*
 * A grid list of SubRelatorio rows, showing either every row or only the rows of one report. Its
 * Novo, Alterar and Eliminar commands open frmSubCampo dialogs. Init creates the list, loads and
 * formats the grid, registers commands 01, 02 and 03 with testers, then runs the testers. The
 * filter must be set before Init, because Init calls ListSelect. A refresh selects the rows again
 * and rebinds them, but does not rebuild the columns.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Business.Relatorios.FiltroSubReport;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios;
using System.ComponentModel;
using QuabeLor.Forms.Data;
using QuabeLor.Resources;
using QuabeLor.Types.Enums2;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    public class ucSubCampos : ListBase
    {
        SubRelatorioList lista;
        Relatorio FilterR;

        private System.ComponentModel.IContainer components = null;

        #region FilterType
        /// <summary>
        /// The default none makes ListSelect load every row.
        /// </summary>
        FilterType Filter = FilterType.none;
        public enum FilterType
        {
            none,
            Relatorio,
        }
        #endregion

        public ucSubCampos()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            // The resize handler sets the proportions of the two columns.
            this.OnGridResize+=new Event(ucSubRelatorios_OnGridResize);

            lista = new SubRelatorioList(Sige3AppBase.Database);

            ListSelect();
            GridFormat();

            // The command keys match the menu items in InitMenu: 01 inserts, 02 edits and 03
            // deletes.
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

           
            Form.Commands.NewControl(this);
            // RunTester evaluates each tester, so the commands start enabled or disabled to match
            // the current selection.
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            Menu_Add_Item("Novo", "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Other);
            Menu_Add_Item("Eliminar", "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.DropDown);
            Menu_Add_Item("Alterar", "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Edit);
            Menu.Items.Add(new ToolStripSeparator());
            
            OnRefresh+=new Event(ucSubRelatorios_OnRefresh);
        }

        /// <summary>
        /// Selects and formats the rows again under a wait cursor.
        /// </summary>
        void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        /// <summary>
        /// The Nome column takes two thirds of the width and the Campo column one third. The first
        /// value is the bound property and the second the header.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("RelatorioNome", "Nome", 0.666666667f));
            DefaultColumns.Add(new DataGridColumn("IndexCampo", "Campo", 0.333333333f));
            
            SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Returns only the first selected row, or null when nothing is selected.
        /// </summary>
        public SubRelatorio GetSubRelatorio()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            return (SubRelatorio)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Copies every selected row into a new list; returns null when nothing is selected.
        /// </summary>
        private SubRelatorioList GetSubRelatorioList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            SubRelatorioList l = new SubRelatorioList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                l.Add((SubRelatorio)grid.SelectedRows[i].DataBoundItem);
            }
            return l;
        }

        /// <summary>
        /// For Relatorio, FilterR must be non-null; FilterByRelatorio sets both fields together.
        /// </summary>
        private void ListSelect()
        {
            if (!CanView())
                return;

            switch (Filter)
            {
                case FilterType.Relatorio:
                    lista.SelectByRefRelatorio(FilterR.ID);
                    break;

                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Only changes the mode; the rows change at the next ListSelect, such as on refresh.
        /// </summary>
        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        internal void FilterByRelatorio(Relatorio r)
        {
            Filter = FilterType.Relatorio;
            FilterR = r;
        }

        #region Opções

        /// <summary>
        /// A null record, for example from a cancelled insert dialog, adds no row.
        /// </summary>
        private void InsertRow(SubRelatorio d)
        {
            if (d == null)
                return;

            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), d);
        }

        private void UpdateRow(SubRelatorio d)
        {
            if (d == null)
                return;

            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), d);
        }

        /// <summary>
        /// FilterR is passed as is and is null when no report filter was set.
        /// </summary>
        protected override void Insert(object sender, object tag) 
        {
            InsertRow(frmSubCampo.Insert(FilterR));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        /// <summary>
        /// The selected record is reloaded by its ID before the dialog opens. Update can replace d
        /// through ref, and the row is refreshed from the resulting object.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            SubRelatorio d = GetSubRelatorio();
            d.Select(d.ID);
            frmSubCampo.Update(ref d);
            UpdateRow(d);
        }

        /// <summary>
        /// Editing is enabled only when exactly one row is selected.
        /// </summary>
        private bool EditTest()
        {
            return GetSubRelatorio() != null && grid.SelectedRows.Count == 1;
        }

        /// <summary>
        /// DeleteTest requires a selection, so GetSubRelatorioList returns a list and not null
        /// here.
        /// </summary>
        protected override void Delete(object sender, object tag)
        {
            BindDelete(new DDeleteItem(frmSubCampo.Delete), GetSubRelatorioList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetSubRelatorio() != null;
        }

        private void ReadOnly(object sender, object tag)
        {
            frmSubCampo.ShowReadOnly(GetSubRelatorio());
        }

        /// <summary>
        /// Returning false marks this list as not supporting reading.
        /// </summary>
        protected override bool CanRead()
        {
            return false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns true, so ListSelect always goes on to load rows.
        /// </summary>
        private bool CanView()
        {
            bool b = true;
            if (!b) Grid.SetErrorText();
            return b;
        }

        /// <summary>
        /// Selects the rows and rebinds the data source, keeping the columns already defined.
        /// </summary>
        private void ucSubRelatorios_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        /// <summary>
        /// Passes 0.75 and 0.25 as the proportions for the two columns.
        /// </summary>
        private void ucSubRelatorios_OnGridResize()
        {
            GridColumnsResize(0.75f, 0.25f);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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

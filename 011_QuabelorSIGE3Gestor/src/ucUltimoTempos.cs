/*
 * Lists UltimoTempo records in a grid and wires insert, edit and delete commands to frmUltimoTempo
 * dialogs. Init must run before the rest: it builds the list, loads and formats the grid and
 * registers the commands and their testers. Edit needs exactly one selected row, delete needs at
 * least one. Inserted and edited records are then pushed into the grid rows, and refresh reruns
 * the query and rebinds the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Acessos.UltimosTempos;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor
{
    public class ucUltimoTempos : ListBase
    {
        // List
        private UltimoTempoList lista;
        
        // Control variables
        public enum FilterType { none }

        /// <summary>
        /// none is the only enum member, so ListSelect always reaches the SelectAll branch.
        /// </summary>
        private FilterType Filter = FilterType.none;

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public ucUltimoTempos()
        {
            InitializeComponent();
        }
        #endregion

        #region Initialize
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            // The list has to exist before LoadGrid, which queries into it and binds it to the
            // grid.
            lista = new UltimoTempoList(Sige3AppBase.Database);
            LoadGrid();
            
            // commands
            Form.Commands.Set("01", Insert);
            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);
            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);
            Form.Commands.NewControl(this);
            // Evaluates the registered testers once, right after the commands are set up.
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            Menu_Add_Item(MioResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.inserir);
            Menu_Add_Item(MioResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.editar);
            Menu_Add_Item(MioResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.eliminar);
            Menu.Items.Add(new ToolStripSeparator());
            // Refresh reruns the current filter's query and rebinds the grid without adding
            // columns again.
            OnRefresh += ucProdutos_OnRefresh;
        }

        #endregion

        #region Grid

        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // The width values add up to 1.0 (0.2 + 0.4 + 0.2 + 0.2). Columns are appended on each
            // call, and only LoadGrid calls this.
            DefaultColumns.Add(new DataGridColumn("Datas", MioResources.Data, 0.2f));
            DefaultColumns.Add(new DataGridColumn("TurmaNome", MioResources.Turma, 0.4f));
            DefaultColumns.Add(new DataGridColumn("HoraInicio", MioResources.HoraInicio, 0.2f));
            DefaultColumns.Add(new DataGridColumn("HoraFim", MioResources.HoraFim, 0.2f));
            SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }
        #endregion

        #region Actions

        //
        // Actions and Tests

        UltimoTempo GetUltimoTempo()
        {
            // With several rows selected this returns the record of SelectedRows[0], whichever row
            // the grid lists first.
            if (grid.SelectedRows.Count == 0)
                return null;

            return (UltimoTempo)grid.SelectedRows[0].DataBoundItem;
        }

        UltimoTempoList GetUltimoTempoList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            // Get list
            UltimoTempoList list = new UltimoTempoList(Sige3AppBase.Database);
            
            // Gathers the bound record of every selected row into a new list on the same database.
            for (int i = 0; i < grid.SelectedRows.Count; i++)
                list.Add((UltimoTempo)grid.SelectedRows[i].DataBoundItem);

            return list;
        }

        //
        // List function
        void ListSelect()
        {
            switch (Filter) {
                case FilterType.none: lista.SelectAll(); break;
                // Any other filter value leaves the list as it was, with no query run.
                default: return;
            }
        }

        public void FilterOff()
        {
            // Only resets the filter; the grid keeps its rows until the next refresh.
            Filter = FilterType.none;
        }

        //
        // Row Functions

        void InsertRow(UltimoTempo ultimoTempo)
        {
            // When the dialog returns null, no row is added.
            if (ultimoTempo == null)
                return;
            grid.AddBindRow(BelongsToActualGrid, ultimoTempo);
        }

        void UpdateRow(UltimoTempo ultimoTempo)
        {
            if (ultimoTempo == null)
                return;
            grid.UpdateBindRow(BelongsToActualGrid, ultimoTempo);
        }


        //
        // Insert Function
        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmUltimoTempo.Insert());
        }

        //
        // Update function
        protected override void Edit(object sender, object tag)
        {
            UltimoTempo record = GetUltimoTempo();
            // Reloads the record from the database by its id before editing, so the dialog starts
            // from stored values.
            record.Select(record.UltimoTempoID);
            // Passed by ref, so the dialog may hand back a different instance, and UpdateRow then
            // gets that reference.
            frmUltimoTempo.Update(ref record);
            UpdateRow(record);
        }

        bool EditTest()
        {
            // Requires a single selected row; with two rows the test is false even though
            // GetUltimoTempo returns one.
            return GetUltimoTempo() != null && grid.SelectedRows.Count == 1;
        }

        //
        // Delete function
        protected override void Delete(object sender, object tag)
        {
            // BindDelete receives the delete dialog and every selected record as a generic list.
            BindDelete(frmUltimoTempo.Delete, GetUltimoTempoList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            // True for one or more selected rows, so multi-row delete is allowed.
            return GetUltimoTempo() != null;
        }
        
        
        //
        // Refresh
        void ucProdutos_OnRefresh()
        {
            ListSelect();
            // Rebinds the whole list rather than updating single rows.
            GridAddRows();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
}

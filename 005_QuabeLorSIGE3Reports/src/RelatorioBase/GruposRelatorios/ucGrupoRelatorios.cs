/*
 * Lists all GrupoRelatorio records in a grid with one Designacao column and connects menu and
 * toolbar entries to insert, edit, delete, report and design actions. Init loads the list and
 * grid, then registers each command key with a handler and a tester before running the testers.
 * Insert and Edit go through frmGrupoRelatorio dialogs and then add or refresh the bound row,
 * while Delete passes the selected rows to frmGrupoRelatorio.Delete through BindDelete. A refresh
 * reloads the list and rebinds it.
 */
using System.Windows.Forms;

using QuabeLor.Types.Enums2;


using QuabeLor.Resources;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Common;

using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Forms.Data;

using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios;
using System.Data;
using QuabeLor.Sige3.Business;

using System.Linq;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios
{
    public partial class ucGrupoRelatorios : ListBase
    {
        private GrupoRelatorioList lista;

        /// <summary>
        /// FilterType has the single value none, so ListSelect loads every group; a new value also
        /// needs its own case there.
        /// </summary>
        private FilterType Filter = FilterType.none;

        public enum FilterType {
            none,
        }
        
        public ucGrupoRelatorios()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            // lista is created before ListSelect, which fills it, and RunTester comes last, after
            // every command and tester is registered.
            base.Init(frm, tag);

            OnGridResize += new Event(ucGrupoRelatorios_OnGridResize);

            lista = new GrupoRelatorioList(Sige3AppBase.Database);

            ListSelect();
            GridFormat();

            // The keys 01, 02, 03, 05 and 06 match those given to the menu and toolbar items in
            // InitMenu.
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            Form.Commands.Set("05", new EventHandlerCommand(Report));
            Form.Commands.AddTester("05", new EventHandlerCommandTester(ReportTest));

            Form.Commands.Set("06", new EventHandlerCommand(Desenho));
            Form.Commands.AddTester("06", new EventHandlerCommandTester(DesenhoTest));

            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            ToolBar_Add_Item("Relatorios", "05", QuabeLor.Resources.Resources.GetIcon("relatorio"));
            ToolBar_Add_Item("Desenho", "06", QuabeLor.Resources.Resources.GetIcon("relatorio"));
            
            Menu_Add_Item("Novo", "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Inserir);
            Menu_Add_Item("Alterar", "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Editar);
            Menu_Add_Item("Eliminar", "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Eliminar);

            Menu.Items.Add(new ToolStripSeparator());

            OnRefresh += new Event(ucGrupoRelatorios_OnRefresh);
        }

        /// <summary>
        /// Does the same reload as a refresh but also reruns GridFormat, with the wait cursor shown
        /// meanwhile.
        /// </summary>
        private void LoadGrid()
        {
            SetCursorWait(true);

            ListSelect();

            GridFormat();
            SetCursorWait(false);
        }
              
        /// <summary>
        /// Each call adds a Designacao column with weight 1f to DefaultColumns, then SetGridColumns
        /// applies the columns and the list is bound.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("Designacao", 1f));
            
            SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Returns the bound item of SelectedRows[0], or null when nothing is selected; the testers
        /// use it as their selection check.
        /// </summary>
        public GrupoRelatorio GetGrupoRelatorio()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            return (GrupoRelatorio)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// The local lista is a new list on the same database, separate from the field, so
        /// collecting the selection leaves the grid's list untouched; returns null with nothing
        /// selected.
        /// </summary>
        private GrupoRelatorioList GetGrupoRelatorioList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            GrupoRelatorioList lista = new GrupoRelatorioList(Sige3AppBase.Database);

            for (int i = 0; i < grid.SelectedRows.Count; i++)
                lista.Add((GrupoRelatorio)grid.SelectedRows[i].DataBoundItem);

            return lista;
        }

        #region BD

        /// <summary>
        /// When CanView is false the list keeps its previous contents.
        /// </summary>
        private void ListSelect()                               
        {
            if (!CanView())
                return;

            switch (Filter)
            {
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }
        
        public void FilterOff()
        {
            this.Filter = FilterType.none;
        }

        #endregion

        #region CRUD

        /// <summary>
        /// A null group leaves the grid unchanged; otherwise the item is added as a bound row with
        /// BelongsToActualGrid as the callback.
        /// </summary>
        private void InsertRow(GrupoRelatorio d)
        {
            if (d == null)
                return;

            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), d);
        }

        private void UpdateRow(GrupoRelatorio d)
        {
            if (d == null)
                return;

            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), d);
        }

        protected override void Insert(object sender, object tag) 
        {
            InsertRow(frmGrupoRelatorio.Insert());
        }

        protected override bool InsertTest()
        {
            return Sige3AppBase.CheckSecurity(SecurityNS.Securities.QuabeLor.GrupoFiltros);
        }

        /// <summary>
        /// Calls Select with the group's own ID before the dialog opens, then passes d by ref so
        /// the dialog can replace it before UpdateRow refreshes the row.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            GrupoRelatorio d = GetGrupoRelatorio();
            d.Select(d.ID);

            frmGrupoRelatorio.Update(ref d);
            
            UpdateRow(d);
        }

        /// <summary>
        /// Editing needs exactly one selected row plus the RelatorioAssinaturas security check.
        /// </summary>
        private bool EditTest()
        {
            return GetGrupoRelatorio() != null && grid.SelectedRows.Count == 1
                   && Sige3AppBase.CheckSecurity(SecurityNS.Securities.Relatorios.RelatorioAssinaturas);
        }

        protected override void Delete(object sender, object tag)
        {
            BindDelete(frmGrupoRelatorio.Delete, GetGrupoRelatorioList().AsGeneric);
        }

        /// <summary>
        /// Deletion is enabled for one or more selected rows, with the delete permission of GrupoFiltros, the action used for inserting.
        /// </summary>
        protected override bool DeleteTest() {
            return GetGrupoRelatorio() != null
                   && Sige3AppBase.CheckSecurity(QuabeLor.Types.Enums.ActionType.Delete, SecurityNS.Securities.QuabeLor.GrupoFiltros);
        }

        private void ReadOnly(object sender, object tag)
        {
            frmGrupoRelatorio.ShowReadOnly(GetGrupoRelatorio());
        }

        protected override bool CanRead() {
            return GetGrupoRelatorio() != null && grid.SelectedRows.Count == 1 && false;
        }

        #endregion

        private bool CanView()
        {
            bool ok = true;
            
            if (!ok)
                Grid.SetErrorText();

            return ok;
        }

        /// <summary>
        /// Report and Desenho both open frmRelatorios for the selected group and differ only in the
        /// bool passed: false here, true for Desenho.
        /// </summary>
        private void Report(object sender, object tag)
        {
            frmRelatorios.Run(GetGrupoRelatorio(), false);
        }

        /// <summary>
        /// Report and Desenho are enabled only when exactly one row is selected.
        /// </summary>
        private bool ReportTest()
        {
            return GetGrupoRelatorio() != null && grid.SelectedRows.Count == 1;
        }

        private void Desenho(object sender, object tag)
        {
            frmRelatorios.Run(GetGrupoRelatorio(), true);
        }

        private bool DesenhoTest()
        {
            return GetGrupoRelatorio() != null && grid.SelectedRows.Count == 1;
        }
        
        /// <summary>
        /// Reloads and rebinds without GridFormat, so the columns are not rebuilt on refresh.
        /// </summary>
        private void ucGrupoRelatorios_OnRefresh()
        {
            this.ListSelect();
            this.GridAddRows();
        }

        /// <summary>
        /// Runs on each grid resize and passes the proportions 0.75 and 0.25 to GridColumnsResize.
        /// </summary>
        private void ucGrupoRelatorios_OnGridResize()
        {
            base.GridColumnsResize(0.75f, 0.25f);
        }
    }
}

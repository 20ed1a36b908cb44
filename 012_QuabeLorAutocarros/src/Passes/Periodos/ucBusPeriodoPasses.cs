/*
 * Shows bus pass periods with their school and subsidised prices in a grid, loaded either in full
 * or for one pass product. Init builds the list, loads and formats the grid, then wires commands
 * "01" to "04" to insert, edit, delete and read-only view; InitMenu binds menu items to those same
 * keys. The filter fields set by FilterOff and FilterByProduto are read only by ListSelect, so a
 * change shows on the first load in Init or on the next refresh. Inserts and edits update single
 * grid rows instead of reloading the list.
 */
#region

using System.Windows.Forms;

using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.Autocarros.Passes.Periodos
{
    public partial class ucBusPeriodoPasses : ListBase
    {
        #region Fields

        /// <summary>
        /// Holds the loaded rows and is bound to the grid as its data source; it is created in
        /// Init, so it is null before Init runs.
        /// </summary>
        private BusPeriodoPasseList lista;
        /// <summary>
        /// Product used by the Produto filter and passed to new inserts; null until FilterByProduto
        /// sets it.
        /// </summary>
        private Produto FilterPasse;
        private FilterType Filter = FilterType.none;

        #endregion Fields

        #region Constructors

        public ucBusPeriodoPasses()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region functions

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            lista = new BusPeriodoPasseList(Sige3AppBase.Database);

            LoadGrid();

            // Each key gets a handler and a tester; RunTester is called only after all of them are
            // registered.
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            Form.Commands.Set("04", new EventHandlerCommand(ReadOnly));
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // These keys must match the ones set in Init for the buttons to reach their handlers.
            AddReadOnlyButton("04", CanRead);
            Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"));
            Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Alterar);
            Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Delete);

            Menu.Items.Add(new ToolStripSeparator());
            // A refresh reloads and rebinds the data without adding the columns again.
            OnRefresh += ucBusPeriodoPasses_OnRefresh;
        }

        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // Three columns, each taking a third of the width.
            DefaultColumns.Add(new DataGridColumn("BusPeriodoNome", MioResources.Periodo, 1 / 3F));
            DefaultColumns.Add(new DataGridColumn("PrecoEscola", MioResources.PrecoAbsoluto, 1 / 3F));
            DefaultColumns.Add(new DataGridColumn("PrecoComparticipado", MioResources.PrecoComparticipado, 1 / 3F));

            SetGridColumns();
            GridAddRows();
        }

        private BusPeriodoPasse GetBusPeriodoPasse()
        {
            // With several rows selected, only the first entry of SelectedRows is returned.
            if(grid.SelectedRows.Count == 0) return null;
            return (BusPeriodoPasse)grid.SelectedRows[0].DataBoundItem;
        }

        private BusPeriodoPasseList GetBusPeriodoPasseList()
        {
            if(grid.SelectedRows.Count == 0) return null;
            BusPeriodoPasseList list = new BusPeriodoPasseList(Sige3AppBase.Database);
            for(int n = 0; n < grid.SelectedRows.Count; n++)
            {
                list.Add((BusPeriodoPasse)grid.SelectedRows[n].DataBoundItem);
            }
            return list;
        }

        /// <summary>
        /// Both filter values give true, so every inserted or updated row is kept in the grid.
        /// </summary>
        protected override bool BelongsToActualGrid(object obj)
        {
            bool ret = true;
            switch(Filter)
            {
                case FilterType.none:
                case FilterType.Produto: ret = true; break;
            }
            return ret;
        }

        private void InsertRow(BusPeriodoPasse BusPeriodoPasse)
        {
            if(BusPeriodoPasse == null) return;
            grid.AddBindRow(BelongsToActualGrid, BusPeriodoPasse);
        }

        private void UpdateRow(BusPeriodoPasse BusPeriodoPasse)
        {
            if(BusPeriodoPasse == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, BusPeriodoPasse);
        }

        private void ListSelect()
        {
            if(!CanView()) return;
            SetCursorWait(true);
            switch(Filter)
            {
                case FilterType.none: lista.SelectAll(); break;
                case FilterType.Produto: lista.SelectByProduto(FilterPasse); break;
            }
            SetCursorWait(false);
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public void FilterByProduto(Produto passe)
        {
            Filter = FilterType.Produto;
            FilterPasse = passe;
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        protected override void Insert(object sender, object tag)
        {
            // With no product filter set, FilterPasse is null here.
            BusPeriodoPasse a = frmBusPeriodoPasse.Insert(FilterPasse);
            InsertRow(a);
        }

        protected override bool InsertTest() { return true; }

        protected override void Edit(object sender, object tag)
        {
            BusPeriodoPasse a = GetBusPeriodoPasse();
            // The row's entity is reloaded by its own ID before the form edits it; the form may
            // replace the reference, and UpdateRow uses whatever comes back.
            a.Select(a.ID);
            frmBusPeriodoPasse.Update(ref a);
            UpdateRow(a);
        }

        protected override bool EditTest()
        {
            // Edit and read-only view need exactly one selected row, while delete accepts several.
            return GetBusPeriodoPasse() != null && grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
            // Every selected row is gathered into one list for the delete form.
            BindDelete(frmBusPeriodoPasse.Delete, GetBusPeriodoPasseList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetBusPeriodoPasse() != null;
        }

        protected override void ReadOnly(object sender, object tag)
        {
            frmBusPeriodoPasse.ShowReadOnly(GetBusPeriodoPasse());
        }

        protected override bool CanRead()
        {
            return GetBusPeriodoPasse() != null && grid.SelectedRows.Count == 1;
        }

        private bool CanView()
        {
            bool ret = true;
            if(!ret) Grid.SetErrorText();
            return ret;
        }

        private void ucBusPeriodoPasses_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        #endregion functions

        #region Types

        public enum FilterType
        {
            none = 0,
            Produto = 1,
        }

        #endregion Types
    }
}

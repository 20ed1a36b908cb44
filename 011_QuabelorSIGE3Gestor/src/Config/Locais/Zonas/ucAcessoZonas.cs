/*
 * Grid of every access zone, with new, edit and delete commands. Init creates the zone list, loads
 * the grid, then registers commands "01", "02" and "03" with their testers before calling
 * NewControl and RunTester, and InitMenu adds menu items under those same keys. Loading runs
 * ListSelect, which fills lista from the database, then GridFormat, which adds the name column and
 * binds lista. Insert and Edit go through frmAcessoZona dialogs and then add or update only the
 * one bound row; Refresh selects everything again and rebinds.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Resources;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.Zonas
{
    public partial class ucAcessoZonas : ListBase
    {
        /// <summary>
        /// none is the only value, so ListSelect's switch always ends in its default branch and
        /// selects all zones.
        /// </summary>
        public enum FilterType
        {
            none
        }

        /// <summary>
        /// Holds the zones the grid is bound to; ListSelect refills it and GridAddRows binds it.
        /// </summary>
        private AcessoZonaList lista;
        private FilterType Filter = FilterType.none;
        public ucAcessoZonas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// lista has to exist before LoadGrid, because ListSelect fills it and GridAddRows binds
        /// it.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            this.OnGridResize += new Event(ucLocals_OnGridResize);
            lista = new AcessoZonaList(Sige3.Business.Sige3AppBase.Database);

            LoadGrid();
            // Each key pairs a handler with a tester; the same keys tie the menu items in InitMenu
            // to these handlers.
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // The ItemsTipo value given with each item is passed through as is: Sempre for new,
            // ItensSelecionados for edit, DonwaLoad for delete.
            Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Sempre);
            Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.ItensSelecionados);
            Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.DonwaLoad);
            Menu.Items.Add(new ToolStripSeparator());
            this.OnRefresh += new Event(ucLocals_OnRefresh);
           
        }

        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        /// <summary>
        /// The column gets its value from each zone's Nome through DataPropertyName, so it must
        /// exist before GridAddRows sets the data source.
        /// </summary>
        protected override void GridFormat()
        {
            grid.Columns.Add("1", MioResources.Nome);
            grid.Columns[0].DataPropertyName = "Nome";
            GridAddRows();            
        }

        /// <summary>
        /// Returns the zone bound to the first selected row, or null when nothing is selected.
        /// </summary>
        public AcessoZona GetAcessoZona()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else 
                return (AcessoZona)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Builds a new list of every selected zone, apart from lista, and returns it empty when
        /// nothing is selected; Delete hands it to BindDelete.
        /// </summary>
        private AcessoZonaList GetAcessoZonaList()
        {
            AcessoZonaList list = new AcessoZonaList(Sige3.Business.Sige3AppBase.Database );
            if (grid.SelectedRows.Count == 0)
                return list;
            else
            {
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    list.Add((AcessoZona)grid.SelectedRows[i].DataBoundItem);
                }
                return list;
            }

        }



        /// <summary>
        /// CanView as written always returns true, so the early return does not happen here.
        /// </summary>
        private void ListSelect()
        {
           if (!CanView()) return; 
            SetCursorWait(true);
            switch (Filter)
            {
                default:
                    lista.SelectAll();
                    break;
            }
            SetCursorWait(false);

        }

        /// <summary>
        /// Only resets the filter; the grid reloads on the next refresh.
        /// </summary>
        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        /// <summary>
        /// A null zone, such as one the insert dialog hands back as null, leaves the grid
        /// unchanged.
        /// </summary>
        private void InsertRow(AcessoZona AcessoZona)
        {
            if (AcessoZona == null) return;
            grid.AddBindRow(BelongsToActualGrid, AcessoZona);
        }

        private void UpdateRow(AcessoZona AcessoZona)
        {
            if (AcessoZona == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, AcessoZona);
        }


        /// <summary>
        /// Binds the whole current contents of lista, replacing what the grid showed before.
        /// </summary>
        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Adds only the new zone as a row instead of reloading the whole grid.
        /// </summary>
        protected override void Insert(object sender, object tag)
        {
            AcessoZona AcessoZona = frmAcessoZona.Insert();
            InsertRow(AcessoZona);

        }

        protected override bool InsertTest()
        {
            return true;
        }

        /// <summary>
        /// Reloads the selected zone from the database by its ID before the dialog opens, so the
        /// user edits current values; Update takes it by ref, and the row is refreshed with
        /// whatever instance comes back.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            AcessoZona AcessoZona = GetAcessoZona();
            AcessoZona.Select(AcessoZona.ID);
            frmAcessoZona.Update(ref AcessoZona);
            UpdateRow(AcessoZona);
        }

        private bool EditTest()
        {
            return true;
        }

        /// <summary>
        /// frmAcessoZona.Delete is the delete callback BindDelete gets, together with all the
        /// selected zones.
        /// </summary>
        protected override void Delete(object sender, object tag)
        {
            
            BindDelete(new DDeleteItem(frmAcessoZona.Delete), GetAcessoZonaList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
           
            return true;
        }

        /// <summary>
        /// Opens the zone of the first selected row in a read-only form.
        /// </summary>
        private void ReadOnly(object sender, object tag)
        {
            frmAcessoZona.ShowReadOnly(GetAcessoZona());
        }

        protected override bool CanRead()
        {          
            return true;
        }

        private bool CanView()
        {
            return true;
        }
        



        /// <summary>
        /// Selects from the database again and rebinds; the columns are not rebuilt.
        /// </summary>
        private void ucLocals_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        /// <summary>
        /// One weight for each column, and the grid has one, so the name column takes the whole
        /// share.
        /// </summary>
        private void ucLocals_OnGridResize()
        {
                GridColumnsResize(new float [] {1.0F});
        }



    }
}

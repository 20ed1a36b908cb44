/*
 * Shows BusZonaGrupoZona records in a ListBase grid, either all of them or only those of one
 * BusZonaGrupo. Init loads the list and wires command ids 01 to 04 to the insert, edit, delete and
 * read-only handlers and their testers; InitMenu adds menu entries that reuse those ids. The
 * filter fields are shared state: FilterByBusZonaGrupo or FilterOff set them, ListSelect reads
 * them on the next load or refresh, and Insert passes the filter group to the insert form.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources.Properties;
using QuabeLor.Business.Autocarros;
using QuabeLor.Security;
using SecurityNS;

namespace QuabeLor.Autocarros.Zonas.GrupoZonas
{
    public class ucBusZonaGrupoZonas : QuabeLor.Forms.ListBase
    {
        /// <summary>
        /// Selects which query ListSelect runs. ZonaGrupo uses FilterBusZonaGrupo as its argument.
        /// </summary>
        public enum FilterType
        {
            none = 0,
            ZonaGrupo = 1,
        }

        /// <summary>
        /// This is the working list the grid binds to. It stays null until Init creates it, so a
        /// ListSelect before Init would dereference null.
        /// </summary>
        private BusZonaGrupoZonaList lista = null;
        private BusZonaGrupo FilterBusZonaGrupo = null;
        private FilterType Filter = FilterType.none;
        private System.ComponentModel.IContainer components = null;

        public ucBusZonaGrupoZonas()
        {
            this.InitializeComponent();
        }        

        /// <summary>
        /// The list is created before LoadGrid reads it, so any filter must be set before Init for
        /// the first load to be filtered. Each command id gets its handler before its tester, and
        /// NewControl and RunTester run only once all four are registered.
        /// </summary>
        public override void Init(QuabeLor.Forms.FormCalteviaBase frm, object tag)
        {
            base.Init(frm, tag);
            this.lista = new BusZonaGrupoZonaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            this.LoadGrid();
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

        /// <summary>
        /// Each menu item reuses a command id registered in Init, so its action and enabled state
        /// come from that handler and tester. Id 04 becomes the read-only button, with CanRead as
        /// its test.
        /// </summary>
        public override void InitMenu()
        {
            this.AddReadOnlyButton("04", new ListBase.ReadOnlyTest(CanRead));
            Menu_Add_Item(Strings.CalteviaResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Novo);
            Menu_Add_Item(Strings.CalteviaResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Editar);
            Menu_Add_Item(Strings.CalteviaResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Eliminar);
            this.Menu.Items.Add(new ToolStripSeparator());
            this.OnRefresh += new Event(ucBusZonaGrupoZonas_OnRefresh);
        }

        #region Auxilares

        /// <summary>
        /// Fills the list first, then formats the grid, whose last step binds the rows.
        /// </summary>
        private void LoadGrid()
        {
            this.SetCursorWait(true);
            this.ListSelect();
            this.GridFormat();
            this.SetCursorWait(false);
        }

        /// <summary>
        /// Adds the single BusZonaNome column with weight 1.0, applies the columns, and only then
        /// binds the list as the data source.
        /// </summary>
        protected override void GridFormat()
        {           
            this.DefaultColumns.Add(new DataGridColumn("BusZonaNome", QuabeLor.Strings.CalteviaResources.Zona, 1.0f));
            this.SetGridColumns();
            this.GridAddRows();
        }

        /// <summary>
        /// Returns the item of the first selected row, or null when nothing is selected. With
        /// several rows selected, only the first is used.
        /// </summary>
        private BusZonaGrupoZona GetBusZonaGrupoZona()
        {
            if (this.grid.SelectedRows.Count == 0)
                return null;
            else
                return (BusZonaGrupoZona)this.grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Copies every selected row's item into a new list for Delete. Returns null when no row is
        /// selected.
        /// </summary>
        private BusZonaGrupoZonaList GetBusZonaGrupoZonaList()
        {
            if (this.grid.SelectedRows.Count == 0)
                return null;
            else
            {
                BusZonaGrupoZonaList BusZonaGrupoZonas = new BusZonaGrupoZonaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    BusZonaGrupoZonas.Add((BusZonaGrupoZona)this.grid.SelectedRows[i].DataBoundItem);
                }

                return BusZonaGrupoZonas;
            }
        }

        /// <summary>
        /// Every filter value yields true, so inserted and updated rows are always kept in the
        /// grid.
        /// </summary>
        protected override bool BelongsToActualGrid(object obj)
        {
            bool ret = true;

            switch (this.Filter)
            {
                case FilterType.none:
                    ret = true;
                    break;

                default:
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// A null item leaves the grid untouched.
        /// </summary>
        private void InsertRow(BusZonaGrupoZona BusZonaGrupoZona)
        {
            if (BusZonaGrupoZona == null)
                return;

            this.grid.AddBindRow(new QuabeLor.Forms.Data.CalteviaDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), BusZonaGrupoZona);
        }

        private void UpdateRow(BusZonaGrupoZona BusZonaGrupoZona)
        {
            if (BusZonaGrupoZona == null)
                return;

            this.grid.UpdateBindRow(new QuabeLor.Forms.Data.CalteviaDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), BusZonaGrupoZona);
        }

        /// <summary>
        /// With ZonaGrupo and FilterBusZonaGrupo set to a group G, the list reloads only G's
        /// entries. With none, it reloads everything.
        /// </summary>
        private void ListSelect()
        {
            if (!this.CanView())
                return;

            this.SetCursorWait(true);

            switch (this.Filter)
            {
                case FilterType.none:
                    this.lista.SelectAll();
                    break;

                case FilterType.ZonaGrupo:
                    this.lista.SelectByBusZonaGrupo(this.FilterBusZonaGrupo);
                    break;
            }

            this.SetCursorWait(false);
        }

        /// <summary>
        /// Only changes state; the grid keeps its rows until the next ListSelect, such as on
        /// refresh.
        /// </summary>
        public void FilterOff()
        {
            this.Filter = FilterType.none;
        }

        /// <summary>
        /// Also fixes the group handed to new inserts. The data itself reloads on the next
        /// ListSelect.
        /// </summary>
        public void FilterByBusZonaGrupo(BusZonaGrupo BusZonaGrupo)
        {
            this.Filter = FilterType.ZonaGrupo;
            this.FilterBusZonaGrupo = BusZonaGrupo;
        }

        private void GridAddRows()
        {
            this.grid.SetDataSource(this.lista.AsGeneric);
        }
        #endregion

        #region Menus

        /// <summary>
        /// The new item gets the current filter group, which is null if FilterByBusZonaGrupo was
        /// never called.
        /// </summary>
        protected override void Insert(object sender, object tag)
        {
            BusZonaGrupoZona BusZonaGrupoZona = frmBusZonaGrupoZona.Insert(this.FilterBusZonaGrupo);

            this.InsertRow(BusZonaGrupoZona);
        }

        protected override bool InsertTest()
        {
            return true;        
        }

        /// <summary>
        /// EditTest enables this only with exactly one selected row. Select is called with the
        /// item's own ID before the update form receives it by ref, and the row is then refreshed
        /// with whatever object comes back.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            BusZonaGrupoZona BusZonaGrupoZona = this.GetBusZonaGrupoZona();
            BusZonaGrupoZona.Select(BusZonaGrupoZona.ID);

            frmBusZonaGrupoZona.Update(ref BusZonaGrupoZona);

            this.UpdateRow(BusZonaGrupoZona);
        }

        protected override bool EditTest()
        {
            return this.GetBusZonaGrupoZona() != null && this.grid.SelectedRows.Count == 1;
        }

        /// <summary>
        /// Passes every selected item, not just the first, to BindDelete, with
        /// frmBusZonaGrupoZona.Delete as the per-item delete.
        /// </summary>
        protected override void Delete(object sender, object tag)
        {
            this.BindDelete(new ListBase.DDeleteItem(frmBusZonaGrupoZona.Delete), this.GetBusZonaGrupoZonaList().AsGeneric);
        }

        /// <summary>
        /// Enabled when at least one row is selected, unlike EditTest, which needs exactly one.
        /// </summary>
        protected override bool DeleteTest()
        {
            return this.GetBusZonaGrupoZona() != null;
        }

        protected override void ReadOnly(object sender, object tag)
        {
            frmBusZonaGrupoZona.ShowReadOnly(this.GetBusZonaGrupoZona());
        }

        /// <summary>
        /// This is the test given to the read-only button in InitMenu, and it returns false.
        /// </summary>
        protected override bool CanRead()
        {
            return false;
        }
        #endregion

        #region Tests

        /// <summary>
        /// ListSelect checks this before any query. A false result would set the grid's error text
        /// and skip loading.
        /// </summary>
        private bool CanView()
        {
            bool ret = true;                                                    

            if (!ret)
                base.Grid.SetErrorText();

            return ret;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Reloads and rebinds the list without calling GridFormat, so no column is added again.
        /// </summary>
        private void ucBusZonaGrupoZonas_OnRefresh()
        {
            this.ListSelect();
            this.GridAddRows();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucBusZonaGrupoZonas";
            this.Size = new System.Drawing.Size(386, 286);
            this.ResumeLayout(false);
        }
    }
}

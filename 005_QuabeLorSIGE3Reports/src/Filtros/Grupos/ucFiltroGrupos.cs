/*
 * List control that shows FiltroGrupo records in a grid with one Nome column and runs their
 * commands. Init loads the list, formats the grid and registers commands 01 insert, 02 edit, 03
 * delete and 05 filters, each with a tester method; InitMenu adds the matching menu and toolbar
 * items and hooks refresh. Insert, edit and delete go through the static methods of
 * frmFiltroGrupo, and the records they return are added or updated in the grid in place instead of
 * reloading the list. Command 05 opens frmFiltroGruposs for the selected group.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.Types;
using QuabeLor.Types.Enums2;
using QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos
{
    public partial class ucFiltroGrupos : ListBase
    {
        /// <summary>
        /// With none as its only value, ListSelect always ends in lista.SelectAll.
        /// </summary>
        public enum FilterType { none }

        /// <summary>
        /// Created in Init; ListSelect and GridAddRows rely on it being set.
        /// </summary>
        FiltroGrupoList lista;
        FilterType Filter = FilterType.none;

        public ucFiltroGrupos()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            

            this.OnGridResize += new Event(ucFiltroGrupos_OnGridResize);
            
            // The list must exist before ListSelect fills it and GridFormat binds it to the grid.
            lista = new FiltroGrupoList(Sige3AppBase.Database);
            ListSelect();
            GridFormat();
                       
            // These keys match the ones InitMenu gives to its menu and toolbar items.
            this.Form.Commands.Set("01", new EventHandlerCommand(Insert));
            this.Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            this.Form.Commands.Set("02", new EventHandlerCommand(Edit));
            this.Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

            this.Form.Commands.Set("03", new EventHandlerCommand(Delete));
            this.Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            this.Form.Commands.Set("05", new EventHandlerCommand(Filtros));
            this.Form.Commands.AddTester("05", new EventHandlerCommandTester(FiltrosTest));

            this.Form.Commands.NewControl(this);
            // Runs after all four commands and their testers are registered.
            this.Form.Commands.RunTester();
        }
        public override void InitMenu()
        {
            this.ToolBar_Add_Item("Filtros", "05", Resources.Resources.GetIcon("find"));
            this.Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ListBase.ItemsTipo.Insert);
            this.Menu_Add_Item("Alterar", "02", QuabeLor.Forms.Resources.Resources.GetIcon("icon_edit"), ListBase.ItemsTipo.Edit);
            this.Menu_Add_Item("Eliminar", "03", QuabeLor.Forms.Resources.Resources.GetIcon("icon_eliminar"), ListBase.ItemsTipo.Delete);
            
            this.Menu.Items.Add(new ToolStripSeparator());

            // Refresh reloads the list and rebinds the grid without adding columns again.
            this.OnRefresh += new Event(ucFiltroGrupos_OnRefresh);
            
        }

        #region Proteced Methods
        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        /// <summary>
        /// Adds Nome with weight 1f, applies the columns, then binds lista to the grid.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("Nome", 1f));
                        
            SetGridColumns();
            GridAddRows();
        }
        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric); 
        }

        /// <summary>
        /// Returns the item of the first selected row, or null when nothing is selected.
        /// </summary>
        public FiltroGrupo GetFiltroGrupo()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (FiltroGrupo)grid.SelectedRows[0].DataBoundItem;
        }
        /// <summary>
        /// Returns null with no selection; otherwise returns a new list with the selected items in
        /// SelectedRows order, for example three items for three selected rows.
        /// </summary>
        private FiltroGrupoList GetFiltroGrupoList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {                
                FiltroGrupoList filtroGrupos = new FiltroGrupoList(Sige3AppBase.Database);
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    filtroGrupos.Add((FiltroGrupo)grid.SelectedRows[i].DataBoundItem);                    
                }
                return filtroGrupos;
            }
        }
        #endregion Proteced Methods
        
        #region private methods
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
        /// <summary>
        /// Only resets the mode; the list is reloaded on the next ListSelect.
        /// </summary>
        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        /// <summary>
        /// A null record is ignored; otherwise the grid gets the record together with
        /// BelongsToActualGrid as its membership check.
        /// </summary>
        private void InsertRow(FiltroGrupo d)
        {
            if (d == null)
                return;
            
            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), d);
        }
        private void UpdateRow(FiltroGrupo d)
        {
            if (d == null)
                return;

            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(this.BelongsToActualGrid), d);
        }
        #endregion private methods
        
        #region Commands Methods
        protected override void Insert(object sender, object tag)
        {
            // Any null returned by frmFiltroGrupo.Insert is dropped by InsertRow.
            InsertRow(frmFiltroGrupo.Insert());
        }
        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            FiltroGrupo d = GetFiltroGrupo();
                        
            d.Select(d.ID);
            // d is passed by ref, so UpdateRow receives whatever object the dialog leaves in d.
            frmFiltroGrupo.Update(ref d);
            UpdateRow(d);
        }
        private bool EditTest()
        {
            // Edit needs exactly one selected row, unlike delete, which accepts several.
            return (GetFiltroGrupo() != null && grid.SelectedRows.Count == 1);
        }
        
        protected override void Delete(object sender, object tag)
        {   
            // BindDelete receives the dialog's Delete method and every selected item.
            this.BindDelete(frmFiltroGrupo.Delete, GetFiltroGrupoList().AsGeneric);            
        }
        protected override bool DeleteTest()
        {
            return (GetFiltroGrupo() != null);
        }

        private void ReadOnly(object sender, object tag)
        {
            frmFiltroGrupo.ShowReadOnly(this.GetFiltroGrupo());
        }

        /// <summary>
        /// Read-only viewing also needs exactly one selected row.
        /// </summary>
        protected override bool CanRead()
        {
            return (GetFiltroGrupo() != null && grid.SelectedRows.Count == 1);
        }

        private bool CanView()
        {            
            return true;
        }
        #endregion comand events
        
        void ucFiltroGrupos_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        void ucFiltroGrupos_OnGridResize()
        {
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }

        void Filtros(object sender, object tag)
        {
            // FiltrosTest limits this to one selected row, so Run gets that row's group and no
            // view types.
            frmFiltroGruposs.Run(GetFiltroGrupo());
        }
        bool FiltrosTest()
        {
            return (GetFiltroGrupo() != null && grid.SelectedRows.Count == 1);
        }
    }
}

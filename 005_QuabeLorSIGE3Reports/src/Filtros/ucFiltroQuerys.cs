/*
 * A list control that shows Query records in a grid and routes commands from its menu and toolbar
 * to the record dialogs. Init builds the list, loads and formats the grid, and then registers each
 * command code with its handler and, for most codes, an enabling test. InitMenu creates the
 * buttons and items that carry those same codes. The Filter field decides whether ListSelect loads
 * only filter-type queries or all of them. A refresh reloads through that same path, and the
 * handlers act on the grid's current selection.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Forms.Data;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using Sige3BL = QuabeLor.Sige3.Business.Sige3AppBase;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios.Enums;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Filtros
{
    public class ucFiltroQuerys : ListBase
    {
        #region Fields
        /// <summary>
        /// Created in Init, so ListSelect and GridAddRows depend on Init having run first.
        /// </summary>
        private QueryList lista;
        /// <summary>
        /// FilterOff switches this to none. The change only shows on the next ListSelect, for
        /// example on refresh.
        /// </summary>
        private FilterType Filter = FilterType.QueryFiltro; 
        public enum FilterType
        { 
            none = 0,
            QueryFiltro = 1,
        }
        #endregion

#region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
#endregion


        public ucFiltroQuerys()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += ucQuerys_OnGridResize;
            // The order matters: the list must exist before ListSelect fills it, and GridFormat
            // then binds the filled list to the grid.
            lista = new QueryList(Sige3BL.Database);
            ListSelect();
            GridFormat();

            // These codes must match the ones InitMenu gives its items. Code "04" gets no tester
            // here; its button is added with CanRead instead.
            base.Form.Commands.Set("01", Insert);
            base.Form.Commands.AddTester("01", InsertTest);

            base.Form.Commands.Set("02", Edit);
            base.Form.Commands.AddTester("02", EditTest);

            base.Form.Commands.Set("03", Delete);
            base.Form.Commands.AddTester("03", DeleteTest);

            base.Form.Commands.Set("05", FiltroExtra);
            base.Form.Commands.AddTester("05", FiltroExtraTest);

            base.Form.Commands.Set("04", ReadOnly);

            base.Form.Commands.NewControl(this);
            // The testers run only once every command and this control are registered.
            base.Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            AddReadOnlyButton("04", CanRead);
            ToolBar_Add_Item("Filtros Extra", "05", Resources.Resources.GetIcon("find"));
            Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Novo);
            Menu_Add_Item("Alterar", "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Alterar);
            Menu_Add_Item("Eliminar", "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Eliminar);
            Menu.Items.Add(new ToolStripSeparator());
            // The refresh handler is attached here rather than in Init.
            OnRefresh += ucQuerys_OnRefresh;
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
            DefaultColumns.Add(new DataGridColumn("Nome", 1.0f));
            SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Returns the bound item of the first entry in SelectedRows, or null when no row is
        /// selected.
        /// </summary>
        public Query GetQuery()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (Query)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Copies every selected row into a new list for the bulk delete, and returns null when
        /// nothing is selected.
        /// </summary>
        private QueryList GetQueryList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {
                QueryList l = new QueryList(Sige3BL.Database);
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    l.Add((Query)grid.SelectedRows[i].DataBoundItem);
                }
                return l;
            }
        }

        private void ListSelect()
        {
            if (!CanView()) return;
            // Any Filter value other than these two cases leaves the list as it is.
            switch (Filter)
            {
                case FilterType.QueryFiltro:
                    lista.SelectByTipo(QueryTipos.QueryFiltro);
                    break;
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        private void InsertRow(Query d)
        {
            // A null result from the dialog adds no row.
            if (d == null)
                return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }
        private void UpdateRow(Query d)
        {
            if (d == null)
                return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmFiltroQuery.Insert());
        }

        protected override bool InsertTest()
        {
            return Sige3BL.CheckSecurity(SecurityNS.Securities.QuabeLor.FiltroQuerys);
        }


        protected override void Edit(object sender, object tag)
        {
            // Reloads the selected record by its ID before editing it. EditTest allows this only
            // when exactly one row is selected.
            Query d = GetQuery(); d.Select(d.ID);
            // Passing by ref lets the dialog hand back a different instance, and that instance is
            // what updates the row.
            frmFiltroQuery.Update(ref d);
            UpdateRow(d);
        }

        private bool EditTest()
        {
            if (GetQuery() == null) return false;
            return grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
            // DeleteTest requires a selection, so GetQueryList returns a list here and not null.
            BindDelete(frmFiltroQuery.Delete, GetQueryList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            if (GetQuery() == null) return false;
            // Deleting needs both a selection and the Delete right on FiltroQuerys, while Insert
            // checks only the FiltroQuerys security.
            return Sige3BL.CheckSecurity(ActionType.Delete, SecurityNS.Securities.QuabeLor.FiltroQuerys);
        }
        private void ReadOnly(object sender, object tag)
        {
            frmFiltroQuery.ShowReadOnly(GetQuery());
        }
        protected override bool CanRead()
        {
            return false;
        }
        private bool CanView()
        {
            bool res = true;
            if (!res) base.Grid.SetErrorText();
            return res;
        }

        /// <summary>
        /// Reloads with the current Filter and rebinds the rows without adding columns again.
        /// </summary>
        private void ucQuerys_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucQuerys_OnGridResize()
        {
            GridColumnsResize(new[] { 0.75f, 0.25f });
        }

        private void FiltroExtra(object sender, object tag)
        {
            // Opens the extra-filters editor for the selected query; FiltroExtraTest requires
            // exactly one selected row.
            Querys.FiltrosExtra.frmQueryFiltroExtras.Run(GetQuery());
        }

        private bool FiltroExtraTest()
        {
            if (GetQuery() == null) return false;
            return grid.SelectedRows.Count == 1;
        }


    }
}

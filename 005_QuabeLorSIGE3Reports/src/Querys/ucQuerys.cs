/*
 * Lists report queries in a grid and wires menu and toolbar commands for new, edit, delete, extra
 * filters and read-only view to the frmQuery and filter dialogs. Init loads the list, formats the
 * grid and registers each command key, most with a tester that enables it from the grid selection
 * and a security check. Queries returned by the dialogs are added to or updated in the bound grid
 * in place. A refresh reloads the list with the current filter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Reports.Querys;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Types;

namespace QuabeLor.SIGE3.Reports.Querys
{
    public class ucQuerys : ListBase
    {
        /// <summary>
        /// Created in Init, so ListSelect and GridAddRows must not run before Init.
        /// </summary>
        QueryList lista;

        /// <summary>
        /// Starts at QueryRelatorio, so only report-type queries are loaded; FilterOff switches to
        /// all queries from the next ListSelect, for example on refresh.
        /// </summary>
        FilterType Filter = FilterType.QueryRelatorio;
        public enum FilterType
        {
            none,
            QueryRelatorio,
        }

        public ucQuerys()
            : base()
        {
            InitializeComponent();

        }


        /// <summary>
        /// The order matters: base.Init comes first, the list must exist before ListSelect, and the
        /// grid is formatted after the data is loaded. Command "04" gets no tester, and RunTester
        /// is called only after every tester is registered.
        /// </summary>
        public override void Init(QuabeLor.Forms.FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            OnGridResize += new Event(ucQuerys_OnGridResize);
            lista = new QueryList(Sige3.Business.Sige3AppBase.Database);
            ListSelect();
            GridFormat();
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
            Form.Commands.Set("05", new EventHandlerCommand(FiltroExtra));
            Form.Commands.AddTester("05", new EventHandlerCommandTester(FiltroExtraTest));

            Form.Commands.Set("04", new EventHandlerCommand(ReadOnly));
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // The read-only button is tied to CanRead, which in this class returns false.
            AddReadOnlyButton("04", CanRead);
            ToolBar_Add_Item("Filtros Extra", "05", Resources.Resources.GetIcon("find"));
            
            Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Cima);
            Menu_Add_Item("Alterar", "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Novalinha);
            Menu_Add_Item("Eliminar", "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Baixo);
            Menu.Items.Add(new ToolStripSeparator());
            OnRefresh += new Event(ucQuerys_OnRefresh);
        }

        void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // A single column, Nome, with weight 1 is added before the columns are applied and the
            // rows are bound.
            DefaultColumns.Add(new DataGridColumn("Nome", 1));
            
            SetGridColumns();
            GridAddRows();
        }

        void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Returns null when nothing is selected; with several rows selected, only the first one's
        /// query is returned.
        /// </summary>
        public Query GetQuery()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return (Query)grid.SelectedRows[0].DataBoundItem;
        }
        /// <summary>
        ///retorna a lista de itens para eliminar
        /// </summary>
        /// <returns></returns>
        QuabeLor.Business.Relatorios.Querys.QueryList GetQueryList()
        {
            // Returns null with no selection; otherwise collects every selected row's query into a
            // new list, which is used for deletion.
            if (grid.SelectedRows.Count == 0) return null;
            QuabeLor.Business.Relatorios.Querys.QueryList g = new QuabeLor.Business.Relatorios.Querys.QueryList(Sige3.Business.Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                g.Add((Query)grid.SelectedRows[i].DataBoundItem);
            }

            return g;
        }

        void ListSelect()
        {
            // CanView here always returns true. A Filter value other than the two handled cases
            // leaves the list as it was.
            if (!CanView()) return;
            switch (Filter)
            {
                case FilterType.QueryRelatorio:

                    lista.SelectByTipo(QuabeLor.Business.Relatorios.Enums.QueryTipos.QueryRelatorios);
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
            // A null result from the dialog adds or updates no row.
            if (d == null) return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }
        void UpdateRow(Query d)
        {
            if (d == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        #region Eventos de base

        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmQuery.Insert());
        }
        protected override bool InsertTest()
        {
            return QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(SecurityNS.Securities.QuabeLor.Query);
        }

        protected override void Edit(object sender, object tag)
        {
            // EditTest enables this command only when exactly one row is selected. The query is
            // reloaded by its ID before the dialog opens, and the ref argument carries back the
            // object that updates the row.
            var p = GetQuery();
            p.Select(p.ID);
            frmQuery.Update(ref p);
            UpdateRow(p);
        }
        private bool EditTest()
        {
            // Needs exactly one selected row and the Query security permission.
            return GetQuery() != null && grid.SelectedRows.Count == 1 && QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(SecurityNS.Securities.QuabeLor.Query);
        }

        protected override void Delete(object sender, object tag)
        {
            // Hands every selected query to BindDelete, with frmQuery.Delete as the delete action.
            BindDelete(frmQuery.Delete, GetQueryList().AsGeneric);
        }
        protected override bool DeleteTest()
        {
            // Unlike Edit, this allows any number of selected rows, and the security check is made
            // for the delete action.
            return GetQuery() != null && QuabeLor.Sige3.Business.Sige3AppBase.CheckSecurity(ActionType.Delete, SecurityNS.Securities.QuabeLor.Query);
        }

        void ReadOnly(object sender, object tag)
        {
            frmQuery.ShowReadOnly(GetQuery());
        }

        protected override bool CanRead()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Indica se o utilizador está autorizdo a ler os dados desta tabela
        /// </summary>
        /// <returns></returns>
        bool CanView()
        {
            return true;
        }

        /// <summary>
        /// Unlike LoadGrid, this does not call GridFormat, which adds to DefaultColumns each time
        /// it runs.
        /// </summary>
        private void ucQuerys_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucQuerys_OnGridResize()
        {
            // On resize, splits the width 75/25 between the first two grid columns.
            GridColumnsResize(new float[] { .75f, .25f });
        }

        void FiltroExtra(object sender, object tag)
        {
            // FiltroExtraTest enables this command only when exactly one row is selected.
            FiltrosExtra.frmQueryFiltroExtras.Run(GetQuery());
        }

        bool FiltroExtraTest()
        {
            return GetQuery() != null && grid.SelectedRows.Count == 1;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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

/*
 * Lists saved queries in a grid with a single Nome column and wires the Novo, Alterar and Eliminar
 * commands to the single-query dialog. Init creates the QueryList, loads it through ListSelect and
 * binds it through GridFormat. It then registers commands "01" to "04" with their testers, and
 * InitMenu adds menu items under the same keys. The grid loads only report-type queries unless
 * FilterOff was called before the next load. Insert and Edit add or refresh the affected grid row.
 * Delete passes every selected row to the dialog's delete.
 */
using System.ComponentModel;

using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.Data;

using QuabeLor.Resources;

using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

using QuabeLor.Business.Relatorios.Querys;

using QuabeLor.Sige3.Business;
using QuabeLor.Types;

using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    public partial class ucSubQuerys : ListBase
    {

        public enum FilterType
        {
            none,
            QueryRelatorio,
        }
        
        private QuabeLor.Business.Relatorios.Querys.QueryList lista;

        /// <summary>
        /// This value is read only inside ListSelect, so a change takes effect on the next Init or
        /// refresh.
        /// </summary>
        private FilterType Filter = FilterType.QueryRelatorio;

        public ucSubQuerys()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new Event(ucQuerys_OnGridResize);

            // The list has to exist before ListSelect, which fills it, and before GridAddRows,
            // which binds it.
            lista = new QueryList(Sige3AppBase.Database);

            ListSelect();

            GridFormat();
            
            Form.Commands.Set("01", Insert);
            Form.Commands.AddTester("01", InsertTest);

            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);

            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);

            Form.Commands.Set("04", ReadOnly);

            Form.Commands.NewControl(this);
            // Runs the testers once after the commands are attached, so the command enabled states
            // match the starting selection.
            Form.Commands.RunTester();
        }
        
        public override void InitMenu()
        {
            // The keys here must match those given to Form.Commands.Set in Init for the menu items
            // to trigger those actions.
            base.AddReadOnlyButton("04", CanRead);
            Menu_Add_Item("Novo", "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Insert);
            Menu_Add_Item("Alterar", "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Update);
            Menu_Add_Item("Eliminar", "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Delete);
            Menu.Items.Add(new ToolStripSeparator());

            OnRefresh += new Event(ucQuerys_OnRefresh);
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
            // Nome is the only column, and its width weight of 1 takes the whole grid.
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Nome", 1));

            SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        public QuabeLor.Business.Relatorios.Querys.Query GetQuery()
        {
            if (grid.SelectedRows.Count == 0) return null;
            // Returns the query behind the first selected row, or null when nothing is selected.
            return (QuabeLor.Business.Relatorios.Querys.Query)grid.SelectedRows[0].DataBoundItem;
        }

        private QueryList GetQueryList()
        {
            if (grid.SelectedRows.Count == 0) return null;

            // Collects every selected row into a new list; it returns null, not an empty list,
            // when nothing is selected.
            QueryList ret = new QueryList(Sige3AppBase.Database);

            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                ret.Add((QuabeLor.Business.Relatorios.Querys.Query)grid.SelectedRows[i].DataBoundItem);
            }

            return ret;
        }

        private void ListSelect()
        {
            if (!CanView()) return;

            switch (Filter)
            {
                case FilterType.QueryRelatorio:
                    // QueryRelatorio loads only queries of type Relatorio; none and any other
                    // value load all queries.
                    lista.SelectByTipo(Business.Relatorios.Enums.QueryTipos.Relatorio);
                    break;
                case FilterType.none:
                default:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        ////ações

        private void InsertRow(QuabeLor.Business.Relatorios.Querys.Query d)
        {
            // A null result from the dialog leaves the grid unchanged.
            if (d == null) return;

            grid.AddBindRow(BelongsToActualGrid, d);
        }

        private void UpdateRow(QuabeLor.Business.Relatorios.Querys.Query d)
        {
            if (d == null) return;

            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmSubQuery.Insert());
        }

        protected override bool InsertTest()
        {
            return Sige3AppBase.CheckSecurity(SecurityNS.Securities.QuabeLor.SubQuerys);
        }

        protected override void Edit(object sender, object tag)
        {
            QuabeLor.Business.Relatorios.Querys.Query d = GetQuery();
            // Reloads the query by its ID before opening the dialog, so the dialog gets the stored
            // values rather than the grid's copy.
            d.Select(d.ID);
            // The dialog can replace d through the ref parameter, and the row is then updated with
            // whatever it returns.
            frmSubQuery.Update(ref d);
            UpdateRow(d);
        }

        private bool EditTest()
        {
            // Editing needs exactly one selected row, while DeleteTest accepts any non-empty
            // selection.
            return (GetQuery() != null && grid.SelectedRows.Count == 1) && Sige3AppBase.CheckSecurity(SecurityNS.Securities.QuabeLor.SubQuerys);
        }

        protected override void Delete(object sender, object tag)
        {
            BindDelete(frmSubQuery.Delete, GetQueryList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetQuery() != null && Sige3AppBase.CheckSecurity(ActionType.Delete, SecurityNS.Securities.QuabeLor.SubQuerys);
        }

        private void ReadOnly(object sender, object tag)
        {
            frmSubQuery.ShowReadOnly(GetQuery());
        }

        protected override bool CanRead()
        {
            return GetQuery() != null &&
                    grid.SelectedRows.Count == 1 ? false : false;
        }
        
        ///rotinas
        
        private bool CanView()
        {
            bool ret = true;
            if (!ret) Grid.SetErrorText();
            return ret;
        }

        private void ucQuerys_OnRefresh()
        {
            // Reloads the data and rebinds it without calling GridFormat, so the column setup is
            // left as it is.
            ListSelect();
            GridAddRows();
        }

        private void ucQuerys_OnGridResize()
        {
            GridColumnsResize(0.75f, 0.25f);
        }
    }
}

/*
 * Lists Total records in a grid, either all of them or only those of one Grupo, and runs insert,
 * edit and delete through frmTabelaTotal. Init builds the TotalList, loads and formats the grid,
 * and then binds the command codes 01, 02 and 03 to those actions and their testers. InitMenu adds
 * menu entries under the same codes. The filter is plain state read by ListSelect, so
 * FilterByGrupo and FilterOff only take effect on the next load or refresh.
 */
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Totais;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using System.Windows.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais
{
    public class ucTabelaTotals : ListBase
    {
        /// <summary>
        /// The grid's data source, reselected in place by each ListSelect call.
        /// </summary>
        TotalList lista;

        public enum FilterType { none, Grupo };

        /// <summary>
        /// Group used by the Grupo filter and passed to frmTabelaTotal.Insert. FilterOff leaves it
        /// unchanged.
        /// </summary>
        Grupo FilterG;

        FilterType Filter = FilterType.none;

        private System.ComponentModel.IContainer components = null;

        public ucTabelaTotals()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            OnGridResize += ucTabelaChaves_OnGridResize;

            lista = new TotalList(Sige3AppBase.Database);

            // The list is selected before GridFormat runs, because GridFormat ends by binding the
            // grid to it.
            ListSelect();
            GridFormat();

            // Each code ties a command to its action and to a tester that enables it. RunTester
            // evaluates the testers after the control is registered.
            Form.Commands.Set("01", Insert);
            Form.Commands.AddTester("01", InsertTest);
            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);
            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            Menu_Add_Item(MioResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Nulo);
            Menu_Add_Item(MioResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Selecciona_1);
            Menu_Add_Item(MioResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Selecciona_1_ou_mais);
            Menu.Items.Add(new ToolStripSeparator());
            OnRefresh += ucTabelaChaves_OnRefresh;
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
            DefaultColumns.Add(new DataGridColumn("Designacao", MioResources.Designacao, 1));

            SetGridColumns();

            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        public Total GetTotal()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            return (Total)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Gathers every selected row into a new TotalList for bulk delete. Returns null when
        /// nothing is selected.
        /// </summary>
        private TotalList GetTotalList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            TotalList lista = new TotalList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                lista.Add((Total)grid.SelectedRows[i].DataBoundItem);
            }

            return lista;
        }

        private void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.Grupo:
                    // Relies on FilterG, which FilterByGrupo sets together with the filter type.
                    lista.SelectByrefGrupo(FilterG.ID);
                    return;

                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public void FilterByGrupo(Grupo r)
        {
            Filter = FilterType.Grupo;
            FilterG = r;
        }

        private void InsertRow(Total d)
        {
            if (d == null)
                return;

            grid.AddBindRow(BelongsToActualGrid, d);
        }

        private void UpdateRow(Total d)
        {
            if (d == null)
                return;

            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        protected override void Insert(object sender, object tag)
        {
            // FilterG is passed even when no filter is active, so it may be null or a group set
            // earlier.
            InsertRow(frmTabelaTotal.Insert(FilterG));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            // The selected total is reloaded by ID before editing. The form may replace it through
            // ref, and the row is updated with whatever instance comes back.
            Total r = GetTotal();
            r.Select(r.ID);
            frmTabelaTotal.Update(ref r);
            UpdateRow(r);
        }

        private bool EditTest()
        {
            if (GetTotal() == null)
                return false;
            
            // Editing is enabled only with exactly one selected row.
            if (grid.SelectedRows.Count != 1)
                return false;

            return true;
        }

        protected override void Delete(object sender, object tag)
        {
            // DeleteTest requires a selected row, and every selected total goes to BindDelete with
            // frmTabelaTotal.Delete.
            BindDelete(frmTabelaTotal.Delete, GetTotalList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            if (GetTotal() == null)
                return false;

            return true;
        }

        /// <summary>
        /// A refresh reselects with the current filter and rebinds the grid without redefining its
        /// columns.
        /// </summary>
        private void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucTabelaChaves_OnGridResize()
        {
            // The proportions 0.75 and 0.25 divide the grid width between the columns.
            GridColumnsResize( new []{ 0.75f, 0.25f} );
        }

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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

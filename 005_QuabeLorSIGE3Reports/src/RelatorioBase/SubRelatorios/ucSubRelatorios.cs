/*
 * Lists sub-reports in a grid and wires commands that open the sub-report dialog for insert, edit
 * and delete, and the fields dialog for the selected row. Records come from a RelatorioList,
 * loaded either in full or by parent report depending on the filter set before Init or before a
 * refresh. Each command key from "01" to "04" is bound to a handler and a tester, and the toolbar
 * and menu items reuse those keys.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios
{
    public partial class ucSubRelatorios : ListBase
    {
        /// <summary>
        /// Grid data source, created in Init, so ListSelect and GridAddRows need Init to have run
        /// first.
        /// </summary>
        RelatorioList lista;

        public enum FilterType {none, RelatorioPai}
        /// <summary>
        /// Parent report for the RelatorioPai filter. Insert also passes it to new sub-reports,
        /// where it is null if no filter was set.
        /// </summary>
        Relatorio FilterR;
        FilterType Filter = FilterType.none;

        public ucSubRelatorios()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new Event(ucRelatorios_OnGridResize);
            lista = new RelatorioList(Sige3AppBase.Database);
            // The first load happens here, so FilterByRelatorioPai has to be called before Init
            // for it to take effect on that load.
            ListSelect();
            GridFormat();

            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
            Form.Commands.Set("04", new EventHandlerCommand(Campos));
            Form.Commands.AddTester("04", new EventHandlerCommandTester(CamposTest));

            // Registers this control with the command set, then runs the testers once all four
            // commands are in place.
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // These items use the command keys set in Init, so their handlers and testers come
            // from there.
            ToolBar_Add_Item("Campos", "04", Resources.Resources.GetIcon("relatorio"));
            Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Insert);
            Menu_Add_Item("Eliminar", "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Delete);
            Menu_Add_Item("Alterar", "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Edit);
            
            Menu.Items.Add(new ToolStripSeparator());
            OnRefresh += new Event(ucRelatorios_OnRefresh);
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
            DefaultColumns.Add(new DataGridColumn("Nome", 1));
            SetGridColumns();
            GridAddRows();
        }

        void GridAddRows()
        {
            // Binds the list's generic view, which ListSelect has filled beforehand.
            grid.SetDataSource(lista.AsGeneric);
        }

        public Relatorio GetRelatorio()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            // Only the first selected row counts, so callers that need a single record check the
            // selection count themselves.
            return (Relatorio)grid.SelectedRows[0].DataBoundItem;
        }

        RelatorioList GetRelatorioList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            RelatorioList l = new RelatorioList(Sige3AppBase.Database);

            // Collects every selected row, so Delete acts on a multi-selection while DeleteTest
            // only asks for at least one row.
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                l.Add((Relatorio)grid.SelectedRows[i].DataBoundItem);
            }

            return l;
        }

        void ListSelect()
        {
            if (!CanView()) return;
            // RelatorioPai loads by parent and returns, while none falls through to SelectAll.
            switch (Filter)
            {
                case FilterType.RelatorioPai:
                    lista.SelectByRelatorioPai(FilterR);
                    return;

                case FilterType.none:
                    break;

                default:
                    return;
            }

            lista.SelectAll();
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        internal void FilterByRelatorioPai(Relatorio rpai)
        {
            Filter = FilterType.RelatorioPai;
            FilterR = rpai;
        }

        void InsertRow(Relatorio d)
        {
            // A null record, as when a dialog returns nothing, leaves the grid unchanged.
            if (d == null)
                return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }

        void UpdateRow(Relatorio d)
        {
            if (d == null)
                return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmSubRelatorio.Insert(FilterR));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            Relatorio rec = GetRelatorio();
            // Calls Select with the row's own ID before the dialog opens. The row is then updated
            // with rec, which Update may have replaced through ref.
            rec.Select(rec.ID);
            frmSubRelatorio.Update(ref rec);
            UpdateRow(rec);
        }

        bool EditTest()
        {
            // Edit and Campos both need exactly one selected row, since they use only the first.
            return GetRelatorio() != null && grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
            BindDelete(new DDeleteItem(frmSubRelatorio.Delete), GetRelatorioList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetRelatorio() != null;
        }

        void ReadOnly(object sender, object tag)
        {
            frmSubRelatorio.ShowReadOnly(GetRelatorio());
        }

        protected override bool CanRead()
        {
            return false;
        }

        bool CanView()
        {
            bool can = true;

            if (!can)
                Grid.SetErrorText();

            return can;
        }

        void Campos(object sender, object tag)
        {
            // Opens the fields dialog filtered by the selected report.
            frmSubCampos.Run(this.GetRelatorio());
        }

        bool CamposTest()
        {
            return GetRelatorio() != null && grid.SelectedRows.Count == 1;
        }
        
        void ucRelatorios_OnRefresh()
        {
            // Reloads with the current filter and rebinds without calling GridFormat, so no
            // columns are added again.
            ListSelect();
            GridAddRows();
        }

        void ucRelatorios_OnGridResize()
        {
            GridColumnsResize(new float[] {0.75f, 0.25f});
        }
    }
}

/*
 * List control that shows Campo records in a grid with a Designacao column. It loads either every
 * record or only those returned by SelectChaveByrefGrupo for a chosen Grupo. Init creates the
 * CampoList on the application database, loads and formats the grid, and registers commands 01, 02
 * and 03 for insert, edit and delete, each with a tester; InitMenu maps menu items to the same
 * keys. Inserts, edits and deletes go through frmTabelaChave, and their results are written back
 * into the bound grid one row at a time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves
{
    public class ucTabelaChaves : ListBase
    {
        /// <summary>
        /// Backing list for the grid; it is created in Init, so it stays null until Init runs and
        /// ListSelect cannot be used before that.
        /// </summary>
        private CampoList lista;
        /// <summary>
        /// Filter parameters passed to frmTabelaChave on insert and edit; set through SetFiltros.
        /// </summary>
        private FiltrosParametrosList param;
        public enum FilterType { none, Grupo }
        Grupo FilterG;
        /// <summary>
        /// Selects which query ListSelect runs; FilterByGrupo and FilterOff change only this state,
        /// so the grid shows the new filter after the next load or refresh.
        /// </summary>
        FilterType Filter = FilterType.none;

        private System.ComponentModel.IContainer components = null;

        public ucTabelaChaves()
        {
            InitializeComponent();
        }

        public override void Init(FormCalteviaBase frm, object tag)
        {
            base.Init(frm, tag);

            base.OnGridResize += new Event(ucTabelaChaves_OnGridResize);

            // Inicializa as listas
            lista = new CampoList(Sige3AppBase.Database);

            ListSelect();

            GridFormat();

            // Inicializa comandos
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
            Menu_Add_Item(CalteviaResources.Novo, "01",
                QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.NovoDocumento);
            Menu_Add_Item(CalteviaResources.Eliminar, "03",
                QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Eliminar);
            Menu_Add_Item(CalteviaResources.Alterar, "02", 
                QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Properties);
            Menu.Items.Add(new ToolStripSeparator());

            OnRefresh += new Event(ucTabelaChaves_OnRefresh);
        }

        public void SetFiltros(FiltrosParametrosList parametros)
        {
            param = parametros;
        }

        private void LoadGrid()
        {
            this.SetCursorWait(true);

            ListSelect();
            GridFormat();

            this.SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Designacao", CalteviaResources.Designacao, 1));

            SetGridColumns();

            GridAddRows();
        }

        private void GridAddRows()
        {
          grid.SetDataSource(lista.AsGeneric);
        }

        public Campo GetCampo()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return (Campo) grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Returns null when no row is selected; otherwise returns a new list of the selected
        /// records in SelectedRows order.
        /// </summary>
        private CampoList GetCampoList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            CampoList l = new CampoList(Sige3AppBase.Database);
            for(int i=0;i<grid.SelectedRows.Count;i++)
            {
                l.Add((Campo) grid.SelectedRows[i].DataBoundItem);
            }
            return l;
        }

        private void ListSelect()
        {
            // The Grupo case reads FilterG.ID, so FilterG must be set; FilterByGrupo sets both
            // values together.
            switch (Filter)
            {
                case FilterType.Grupo:
                    lista.SelectChaveByrefGrupo(FilterG.ID);
                    break;
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
            return;
        }

        public void FilterByGrupo(Grupo r)
        {
            Filter = FilterType.Grupo;
            FilterG = r;
        }

        private void InsertRow(Campo d)
        {
            if (d == null) return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }

        private void UpdateRow(Campo d)
        {
            if (d == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        #region Insert
        protected override void Insert(object sender, object tag)
        {
            // FilterG is passed even when no Grupo filter is active, in which case it can be null;
            // if the dialog returns null, InsertRow leaves the grid unchanged.
            InsertRow(frmTabelaChave.Insert(FilterG,param));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        #endregion

        #region Edit
        /// <summary>
        /// Reloads the selected record by its ID before editing, so the dialog starts from stored
        /// values. The row is refreshed afterwards whatever Update returns. Relies on EditTest
        /// allowing edit only when exactly one row is selected.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            Campo c = GetCampo();
            c.Select(c.ID);

            frmTabelaChave.Update(ref c,param);
            UpdateRow(c);
        }

        private bool EditTest()
        {
            return (GetCampo()!= null &&
                grid.SelectedRows.Count == 1);
        }
        #endregion

        #region Delete
        protected override void Delete(object sender, object tag)
        {
            BindDelete(new DDeleteItem(frmTabelaChave.Delete),
                GetCampoList().AsGeneric);
        }

        /// <summary>
        /// Allows delete for one or more selected rows, while edit needs exactly one.
        /// </summary>
        protected override bool DeleteTest()
        {
            return (GetCampo() != null);
        }
        #endregion

        /// <summary>
        /// Reruns the query and rebinds the rows without adding columns again; GridFormat, by
        /// contrast, adds the Designacao column every time it runs.
        /// </summary>
        private void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucTabelaChaves_OnGridResize()
        {
            // Sets column widths as fractions of the grid width each time the grid is resized.
            base.GridColumnsResize(new float[] { 0.75f,0.25f});
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}

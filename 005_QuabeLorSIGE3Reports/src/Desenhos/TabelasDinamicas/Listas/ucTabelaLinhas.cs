/*
 * Grid list of the fields (Campo) of dynamic tables, optionally limited to one group. Init creates
 * the list, loads it according to the current filter, formats the grid, and binds commands 01, 02
 * and 03 to insert, edit and delete, each with a tester. Insert, edit and delete go through
 * frmTabelaLinha, and their results are then added, updated or removed in the bound grid. The
 * filter and parameters are plain fields, so they take effect only at Init or at the next refresh.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Forms.Data;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas
{
    public partial class ucTabelaLinhas : ListBase
    {
        // Filter
        #region Enums

        public enum FilterType
        {
            none, Grupo
        }

        #endregion

        #region Class Variables

        private CampoList lista;
        private FiltrosParametrosList param;
        private Grupo FilterG;
        /// <summary>
        /// Defaults to none, so every field is listed unless FilterByGrupo is called.
        /// </summary>
        private FilterType Filter = FilterType.none;

        #endregion

        #region Constructor

        public ucTabelaLinhas()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += ucTabelaChaves_OnGridResize;
            lista = new CampoList(Sige3AppBase.Database);
            // ListSelect reads Filter and FilterG, so FilterByGrupo must be called before Init for
            // the first load to be limited to the group.
            ListSelect();
            GridFormat();
            // Bind Commands
            base.Form.Commands.Set("01", Insert);
            base.Form.Commands.AddTester("01", InsertTest);
            base.Form.Commands.Set("02", Edit);
            base.Form.Commands.AddTester("02", EditTest);
            base.Form.Commands.Set("03", Delete);
            base.Form.Commands.AddTester("03", DeleteTest);
            base.Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // The menu items reuse the command keys bound in Init: 01 inserts, 02 edits and 03
            // deletes.
            Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Novo);
            Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Eliminar);
            Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Alterar);
            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
            // A refresh reloads the list with the current filter and rebinds the grid, which is
            // when filter changes become visible.
            OnRefresh += ucTabelaChaves_OnRefresh;
        }

        public void SetFiltros(FiltrosParametrosList parametros)
        {
            param = parametros;
        }
        
        #endregion

        #region Private Methods

        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // A single Designacao column with weight 1 is added. The rows are bound to Campo
            // instances, which GetCampo and GetCampoList cast back.
            DefaultColumns.Add(new DataGridColumn("Designacao", MioResources.Designacao, 1f));
            base.SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }


        #endregion
        
        #region Auxiliares

        /// <summary>
        /// Returns selected ReportligCampo; if none selected return null.
        /// </summary>
        public Campo GetCampo()
        {
            // When several rows are selected, only the first is returned.
            if (grid.SelectedRows.Count == 0) return null;
            else return (Campo)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Returns selected ReportligCampo`s Lista; if none selected return null.
        /// </summary>
        private CampoList GetCampoList()
        {
            if (grid.SelectedRows.Count == 0) return null;
            else
            {
                // Gathers every selected row into a new list, which Delete uses to remove several
                // fields at once.
                CampoList l = new CampoList(Sige3AppBase.Database);
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    l.Add((Campo)grid.SelectedRows[i].DataBoundItem);
                }
                return l;
            }
        }

        #endregion

        #region Filters

        private void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.Grupo:
                    // Needs FilterG to be set; FilterByGrupo sets it together with the filter
                    // type.
                    lista.SelectListaByrefGrupo(FilterG.ID);
                    break;
                case FilterType.none:
                default:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            // Only changes the mode; the grid keeps its rows until the next refresh.
            Filter = FilterType.none;
        }

        public void FilterByGrupo(Grupo r)
        {
            Filter = FilterType.Grupo;
            FilterG = r;
        }

        #endregion

        #region  Controlled insertion, edition and deletion of Records from Grid

        private void InsertRow(Campo d)
        {
            if (d == null) return;
            // Null is ignored. Otherwise the row is added with BelongsToActualGrid passed along.
            grid.AddBindRow(BelongsToActualGrid, d);
        }

        private void UpdateRow(Campo d)
        {
            if (d == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        #endregion

        #region Eventlers
        
        #region Insert

        protected override void Insert(object sender, object tag)
        {
            // The current group filter, which is null when there is none, and the filter
            // parameters are passed to the insert dialog. Its result goes to InsertRow.
            this.InsertRow(frmTabelaLinha.Insert(FilterG, param));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        #endregion

        #region edit

        protected override void Edit(object sender, object tag)
        {
            Campo c = GetCampo();
            // Re-selects the record by its own ID before handing it to the dialog. The row is then
            // updated with c whatever Update returns.
            c.Select(c.ID);
            frmTabelaLinha.Update(ref c, param);
            this.UpdateRow(c);
        }

        private bool EditTest()
        {
            // Editing needs exactly one selected row, while DeleteTest accepts any non-empty
            // selection.
            return GetCampo() != null && grid.SelectedRows.Count == 1;
        }

        #endregion

        #region Delete

        protected override void Delete(object sender, object tag)
        {
            // All selected fields are passed as one batch, with frmTabelaLinha.Delete as the
            // delete callback.
            BindDelete(new DDeleteItem(frmTabelaLinha.Delete), GetCampoList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetCampo() != null;
        }

        #endregion

        #region General Events
        
        private void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucTabelaChaves_OnGridResize()
        {
            // On every resize, the grid width is split 0.75 to 0.25 between columns.
            GridColumnsResize(0.75f, 0.25f);
        }
        
        #endregion

        #endregion
    }
}

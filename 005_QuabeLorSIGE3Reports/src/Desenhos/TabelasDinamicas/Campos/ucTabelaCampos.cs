/*
 * Lists report fields (Campo) in a grid, either all fields or only those of one group. Init
 * creates the CampoList, queries it through ListSelect according to the filter state, binds it and
 * registers commands "01" to "03". InitMenu attaches those codes to menu items. Insert, edit and
 * delete go through frmTabelaCampo, with the results written back into the bound grid rows.
 * SetFiltros and FilterByGrupo must be called before Init for the first load to use them.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Desenhos;
using Campo=QuabeLor.Business.Relatorios.Campos.Campo;
using QuabeLor.Relatorios.FilterForm;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos
{
    public partial class ucTabelaCampos : ListBase
    {
        /// <summary>
        /// Grupo restricts the query to the fields whose group reference equals FilterG's ID.
        /// </summary>
        public enum FilterType
        {
            none,
            Grupo
        }

        private CampoList lista;
        /// <summary>
        /// Forwarded to frmTabelaCampo on insert and edit.
        /// </summary>
        private FiltrosParametrosList param = null;
        /// <summary>
        /// Used both for filtering and as the group given to new fields.
        /// </summary>
        private QuabeLor.Business.Relatorios.Grupos.Grupo FilterG;
        private FilterType Filter = FilterType.none;

        public ucTabelaCampos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pattern is the same as in the other list controls. The base Init runs first, then
        /// the list is loaded and bound before commands are registered, and RunTester sets the
        /// initial enabled state.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            this.OnGridResize += new Event(ucTabelaChaves_OnGridResize);
            
            lista = new CampoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            ListSelect();
            GridFormat();

            Form.Commands.Set("01", Insert);
            Form.Commands.AddTester("01", InsertTest);

            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);

            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);

            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        /// <summary>
        /// Novo uses NotNeed so it stays available with an empty selection.
        /// </summary>
        public override void InitMenu()
        {
            Menu_Add_Item(Strings.MioResources.Novo, "01",
               Resources.Resources.GetIcon("Documento_novo"),
               ListBase.ItemsTipo.NotNeed);

            Menu_Add_Item(Strings.MioResources.Eliminar, "03",
                Resources.Resources.GetIcon("eliminar"),
                ListBase.ItemsTipo.OnMultiSelect);

            Menu_Add_Item(Strings.MioResources.Alterar, "02",
                Resources.Resources.GetIcon("editar"),
                ListBase.ItemsTipo.OnSelect);

            this.Menu.Items.Add(new ToolStripSeparator());
            
            OnRefresh += new QuabeLor.Forms.Event(ucTabelaChaves_OnRefresh);
        }


        public void SetFiltros(FiltrosParametrosList parametros)
        {
            param = parametros;
        }

        void LoadGrid()
        {
            this.SetCursorWait(true);
            ListSelect();
            GridFormat();
            this.SetCursorWait(false);
        }
       
        /// <summary>
        /// A single "Designacao" column takes the full width.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("Designacao", Strings.MioResources.Designacao, 1f));
            SetGridColumns();

            this.GridAddRows();
        }

        private void GridAddRows()
        {
            this.grid.SetDataSource(lista.AsGeneric);
        }

        #region Get

        public Campo GetCampo()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (Campo)grid.SelectedRows[0].DataBoundItem;
        }
        private CampoList GetCampoList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {
                CampoList l = new CampoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    l.Add((Campo)grid.SelectedRows[i].DataBoundItem);
                }

                return l;
            }
        }
        #endregion

        /// <summary>
        /// The Grupo case reads FilterG.ID, so FilterByGrupo must have supplied a group before Init
        /// or a refresh.
        /// </summary>
        private void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.Grupo:
                    lista.SelectCampoByrefGrupo(FilterG.ID);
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

        public void FilterByGrupo(QuabeLor.Business.Relatorios.Grupos.Grupo r)
        {
            Filter = FilterType.Grupo;
            FilterG = r;
        }

        private void InsertRow(Campo d)
        {
            if (d == null) return;

            grid.AddBindRow(this.BelongsToActualGrid, d);
        }

        private void UpdateRow(Campo d)
        {
            if (d == null) return;

            grid.UpdateBindRow(this.BelongsToActualGrid, d);
        }

        #region Edit Methods

        /// <summary>
        /// frmTabelaCampo.Insert receives the group filter and parameters. InsertRow ignores a null
        /// result, so no row is added then.
        /// </summary>
        protected override void Insert(object sender, object tag)
        {
            this.InsertRow(frmTabelaCampo.Insert(FilterG,param));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        /// <summary>
        /// Reloads the field by its ID, lets the editor replace it by ref, then updates its grid
        /// row.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            Campo c = GetCampo();
            c.Select(c.ID);

            frmTabelaCampo.Update(ref c, param);
            UpdateRow(c);
        }

        private bool EditTest()
        {
            // Requires exactly one selected row.
            return (GetCampo() != null && grid.SelectedRows.Count == 1);
        }

        protected override void Delete(object sender, object tag)
        {
            // BindDelete receives frmTabelaCampo.Delete as the delete routine together with every
            // selected field.
            BindDelete(frmTabelaCampo.Delete, GetCampoList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetCampo() != null;
        }

        #endregion

        /// <summary>
        /// Re-queries in place and rebinds without adding columns again.
        /// </summary>
        void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        void ucTabelaChaves_OnGridResize()
        {
            // Resize weights are 0.75 and 0.25.
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }
    }
}

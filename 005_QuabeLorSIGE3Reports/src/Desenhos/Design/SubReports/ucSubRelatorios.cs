/*
 * Lists sub-reports in a grid and drives insert, edit and delete through commands "01", "02" and
 * "03", each paired with a tester. Those commands open frmSubRelatorio and then update the grid
 * rows with what it returns. Filter and FilterD decide which query ListSelect runs, so
 * RelatorioPai and any filter should be set before Init, which loads the grid. Edit and GetDesenho
 * find the selected row's drawing in FilterD. Insert instead uses the Design property, which gives
 * back a temporary subRelatorio drawing under the parent report.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports
{
    public partial class ucSubRelatorios : ListBase
    {
        #region Variables
        private Relatorio _RelatorioPai;
        private Desenho _d;
        private RelatorioList lista;
        private DesenhoList FilterD;
        /// <summary>
        /// Starts as none, so ListSelect loads every report until FilterByDesenhoList is called.
        /// </summary>
        private FilterType Filter = FilterType.none;
        #endregion

        #region Properties
        public Relatorio RelatorioPai
        {
            set { _RelatorioPai = value; }
        }

        /// <summary>
        /// Builds a new drawing when none is held or the held one has a nonzero refID. The new
        /// drawing goes through InsertTemp, gets the type subRelatorio and points at the parent
        /// report's ID, so RelatorioPai must already be set.
        /// </summary>
        private Desenho Design
        {
            get
            {
                if (_d == null || _d.refID != 0)
                {
                    Desenho d = new Desenho(Sige3AppBase.Database);
                    d.InsertTemp();
                    d.Tipo = DesenhoTipos.subRelatorio;
                    d.refRelatorio = _RelatorioPai.ID;
                    _d = d;
                }
                return _d;
            }
        }
        #endregion

        #region Constructor
        public ucSubRelatorios()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates the list and loads it with the current filter before formatting the grid. It
        /// then registers each command with its tester, and RunTester runs those testers once the
        /// control is attached.
        /// </summary>
        public override void Init(FormCalteviaBase frm, object tag)
        {
            base.Init(frm, tag);
            this.OnGridResize += new Event(ucTabelaChaves_OnGridResize);


            lista = new RelatorioList(Sige3AppBase.Database);
            ListSelect();
            GridFormat();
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
            Menu_Add_Item(CalteviaResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Add);
            Menu_Add_Item(CalteviaResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Delete);
            Menu_Add_Item(CalteviaResources.Alterar, "02", Resources.Resources.GetIcon("editar"));
            this.Menu.Items.Add(new ToolStripSeparator());

            this.OnRefresh += new Event(ucTabelaChaves_OnRefresh);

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

        /// <summary>
        /// Each of the two columns gets a width weight of 0.5. The resize handler then sets them to
        /// 0.75 and 0.25.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("TipoLocal", CalteviaResources.Local, 0.5f));
            DefaultColumns.Add(new DataGridColumn("PosicaoY", CalteviaResources.Posicao, 0.5f));
            SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        /// <summary>
        /// Returns only the first selected row, or null when nothing is selected.
        /// </summary>
        public Relatorio GetRelatorio()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return ((Relatorio)grid.SelectedRows[0].DataBoundItem);
        }

        /// <summary>
        /// Collects every selected row. It returns null rather than an empty list when nothing is
        /// selected, which Delete relies on DeleteTest to prevent.
        /// </summary>
        private RelatorioList GetRelatorioList()
        {
            if (grid.SelectedRows.Count == 0) return null;

            RelatorioList r = new RelatorioList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                r.Add((Relatorio)grid.SelectedRows[i].DataBoundItem);
            }
            return r;

        }

        /// <summary>
        /// FilterType has only these two values, so each filter state runs exactly one query.
        /// </summary>
        private void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.DesenhoList:
                    lista.SelectByDesenhoList(FilterD);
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
        /// <summary>
        /// Only records the filter. The grid changes on the next ListSelect, from Init or a
        /// refresh.
        /// </summary>
        public void FilterByDesenhoList(DesenhoList dl)
        {
            Filter = FilterType.DesenhoList;
            FilterD = dl;
        }

        /// <summary>
        /// A null record is ignored, so a call that yields no report leaves the grid as it is.
        /// </summary>
        private void InsertRow(Relatorio d)
        {
            if (d == null) return;
            grid.AddBindRow(new CalteviaDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), d);
        }
        private void UpdateRow(Relatorio d)
        {
            if (d == null) return;
            grid.UpdateBindRow(new CalteviaDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), d);
        }
        #endregion

        #region Commands;
        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmSubRelatorio.Insert(Design, _RelatorioPai));
        }
        protected override bool InsertTest()
        {
            return true;
        }

        /// <summary>
        /// Reloads the selected report by its ID and finds its drawing. Both are passed by ref, so
        /// UpdateRow receives whatever frmSubRelatorio.Update leaves in d.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            Relatorio d = GetRelatorio();
            d.Select(d.ID);

            Desenho r = GetDesenho();
            frmSubRelatorio.Update(ref d, ref r, _RelatorioPai);
            UpdateRow(d);
        }
        /// <summary>
        /// Requires exactly one selected row and a set FilterD, because GetDesenho looks the
        /// drawing up in FilterD.
        /// </summary>
        private bool EditTest()
        {
            return (GetRelatorio() != null && grid.SelectedRows.Count == 1 && FilterD != null);
        }

        protected override void Delete(object sender, object tag)
        {
            BindDelete(new DDeleteItem(frmSubRelatorio.Delete), GetRelatorioList().AsGeneric);
        }
        protected override bool DeleteTest()
        {
            return (GetRelatorio() != null);
        }

        #endregion

        #region Events

        public Desenho GetDesenho()
        {
            if (grid.SelectedRows.Count == 0) return null;
            Relatorio r = ((Relatorio)grid.SelectedRows[0].DataBoundItem);

            // This relies on FilterByDesenhoList having set FilterD. The drawing is looked up by
            // type subRelatorio and the selected sub-report's ID.
            return FilterD.GetByTipoID(DesenhoTipos.subRelatorio, r.ID);
        }
        #endregion

        #region Base Events
        /// <summary>
        /// Runs the query again with the current filter and rebinds the grid.
        /// </summary>
        private void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucTabelaChaves_OnGridResize()
        {
            GridColumnsResize(new[] { 0.75f, 0.25f });
        }

        #endregion

        /// <summary>
        /// none selects all reports, and DesenhoList limits the list to the drawings given to
        /// FilterByDesenhoList.
        /// </summary>
        public enum FilterType
        {
            none,
            DesenhoList
        }








    }
}

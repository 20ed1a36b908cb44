/*
 * Lists spacing records in a grid and wires its New, Delete and Edit commands to frmEspacamento
 * dialogs. Init loads the list through the current filter, builds the columns and registers
 * commands "01", "02" and "03", each with a tester. The filter loads either every spacing or only
 * those of a given DesenhoList, and Edit and GetDesenho also use that list to find the drawing for
 * the selected row. Inserted and edited records are pushed back into the grid row by row, while a
 * refresh reloads the whole list.
 */
using System.Data;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Relatorios;

using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Espacamentos
{
    public partial class ucEspacamentos : ListBase
    {
        #region Campos

        /// <summary>
        /// The report that new drawings are tied to. It must be set through Relatorio before Insert
        /// runs.
        /// </summary>
        private Relatorio _Relatorio;

        private Desenho _d;

        private EspacamentoList lista;
        private DesenhoList FilterD;
        private FilterType Filter = FilterType.none;

        #endregion

        #region Construtor

        public ucEspacamentos()
        {
            InitializeComponent();
        }

        public Relatorio Relatorio
        {
            set
            {
                _Relatorio = value;
            }
        }

        /// <summary>
        /// A cached drawing is reused only while its refID is still 0. Otherwise a new
        /// Espacamento-type drawing is temp-inserted for the current report and cached. _Relatorio
        /// must already be set, because its ID is copied.
        /// </summary>
        private Desenho Design
        {
            get
            {
                if (_d == null || _d.refID != 0)
                {
                    Desenho d = new Desenho(Sige3AppBase.Database);
                    d.InsertTemp();
                    d.Tipo = Business.Relatorios.Enums.DesenhoTipos.Espacamento;
                    d.refRelatorio = _Relatorio.ID;
                    _d = d;
                }
                return _d;
            }
        }

        #endregion

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            base.OnGridResize += new QuabeLor.Forms.Event(ucTabelaChaves_OnGridResize);
            
            lista = new EspacamentoList(Sige3AppBase.Database);

            this.ListSelect();
            this.GridFormat();

            // Codes "01", "02" and "03" match the menu items added in InitMenu. Each command gets
            // a tester, and RunTester evaluates them for the current state.
            frm.Commands.Set("01", Insert);
            frm.Commands.AddTester("01", InsertTest);
            frm.Commands.Set("02", Edit);
            frm.Commands.AddTester("02", EditTest);
            frm.Commands.Set("03", Delete);
            frm.Commands.AddTester("03", DeleteTest);

            frm.Commands.NewControl(this);
            frm.Commands.RunTester();
        }

        public override void InitMenu()
        {
            this.Menu_Add_Item(
                    Strings.MioResources.Novo,
                    "01",
                    QuabeLor.Resources.Resources.GetIcon("Documento_novo"),
                    ItemsTipo.sempre);
            this.Menu_Add_Item(
                    Strings.MioResources.Eliminar,
                    "03", QuabeLor.Resources.Resources.GetIcon("eliminar"),
                    ItemsTipo.grid);
            this.Menu_Add_Item(
                    Strings.MioResources.Alterar,
                    "02", QuabeLor.Resources.Resources.GetIcon("editar"),
                    ItemsTipo.gridSingle);

            this.Menu.Items.Add(new ToolStripSeparator());

            base.OnRefresh += new QuabeLor.Forms.Event(ucTabelaChaves_OnRefresh);
        }

        private void LoadGrid()
        {
            this.SetCursorWait(true);
            this.ListSelect();
            this.GridFormat();
            this.SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // Each column starts at half the width. A grid resize switches them to 0.75 and 0.25
            // through ucTabelaChaves_OnGridResize.
            DefaultColumns.Add(new DataGridColumn("TipoLocal", Strings.MioResources.Local, (float)0.5));
            DefaultColumns.Add(new DataGridColumn("PosicaoY", Strings.MioResources.Posicao, (float)0.5));
            base.SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows()
        {
            this.grid.SetDataSource(this.lista.AsGeneric);
        }

        #region Propriedades

        public Espacamento GetEspacamento()
        {
            if (this.grid.SelectedRows.Count == 0)
                return null;
            return (Espacamento)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Returns null when no row is selected. Otherwise it returns a new list holding every
        /// selected row's bound record, in SelectedRows order.
        /// </summary>
        private EspacamentoList GetEspacamentoList()
        {
            if (this.grid.SelectedRows.Count == 0)
                return null;
            else
            {
                EspacamentoList el = new EspacamentoList(Sige3AppBase.Database);
                for (int i = 0; i < this.grid.SelectedRows.Count; i++)
                {
                    el.Add((Espacamento)grid.SelectedRows[i].DataBoundItem);
                }
                return el;
            }
        }

        #endregion

        #region Filtros

        /// <summary>
        /// FilterOff and FilterByDesenhoList only set this state. The new filter takes effect on
        /// the next load, in Init, LoadGrid or a refresh.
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
        public void FilterByDesenhoList(DesenhoList dl)
        {
            Filter = FilterType.DesenhoList;
            FilterD = dl;
        }

        #endregion

        #region Grid Rows

        private void InsertRow(Espacamento d)
        {
            // A null record leaves the grid unchanged.
            if (d == null)
                return;

            grid.AddBindRow(this.BelongsToActualGrid, d);
        }
        private void UpdateRow(Espacamento d)
        {
            if (d == null)
                return;

            grid.UpdateBindRow(this.BelongsToActualGrid, d);
        }

        #endregion

        #region Commands

        protected override void Insert(object sender, object tag)
        {
            // Design supplies the drawing the dialog works against and creates one when needed.
            this.InsertRow(frmEspacamento.Insert(Design, _Relatorio));
        }
        protected override bool InsertTest()
        {
            return true;
        }


        /// <summary>
        /// Relies on EditTest having ensured exactly one selected row and a non-null FilterD, which
        /// GetDesenho reads. The record is reselected by its own ID, and both it and its drawing
        /// are passed by ref, so the row is updated with whatever e holds afterwards.
        /// </summary>
        protected override void Edit(object sender, object tag)
        {
            Espacamento e = GetEspacamento();
            e.Select(e.ID);
            Desenho d = GetDesenho();
            frmEspacamento.Update(ref e, ref d, _Relatorio);
            this.UpdateRow(e);
        }
        private bool EditTest()
        {
            // Edit is available only with a single selected row and a drawing filter in place.
            return GetEspacamento() != null && grid.SelectedRows.Count == 1 && FilterD != null;
        }

        protected override void Delete(object sender, object tag)
        {
            // DeleteTest guarantees at least one selected row, so GetEspacamentoList does not
            // return null here.
            this.BindDelete(frmEspacamento.Delete, GetEspacamentoList().AsGeneric);
        }
        protected override bool DeleteTest()
        {
            return GetEspacamento() != null;
        }

        #endregion

        /// <summary>
        /// Returns null when nothing is selected. Otherwise it looks up in FilterD the
        /// Espacamento-type drawing that matches the first selected record's ID.
        /// </summary>
        public Desenho GetDesenho()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {
                Espacamento e = (Espacamento)grid.SelectedRows[0].DataBoundItem;
                return FilterD.GetByTipoID(Business.Relatorios.Enums.DesenhoTipos.Espacamento, e.ID);
            }
        }

        private void ucTabelaChaves_OnRefresh()
        {
            // Reloads through the current filter and rebinds the grid, keeping the columns already
            // set up.
            ListSelect();
            GridAddRows();
        }

        private void ucTabelaChaves_OnGridResize()
        {
            // Width weights for the two columns, Local and Posicao.
            GridColumnsResize(new float[] { (float)0.75, (float)0.25 });
        }

    }
}

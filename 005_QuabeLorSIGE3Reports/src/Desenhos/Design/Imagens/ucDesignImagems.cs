/*
 * Shows image elements of report designs in a grid and wires the form's commands 01, 02 and 03 to
 * insert, edit and delete them through frmDesignImagem. Init loads the list under the current
 * filter, so FilterByDesenhoList or FilterOff must be called before Init to affect the first load.
 * Refresh re-reads the list with the same filter. Inserting uses a temporary image-type drawing
 * for the report set through Relatorio. Editing looks the drawing up in the filter's DesenhoList.
 */
using System.Data;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;


namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Imagens
{
    public partial class ucDesignImagems : ListBase
    {
        private Relatorio _Relatorio;
        private Desenho _d;
        private DesignImagemList lista;
        /// <summary>
        /// Chooses what ListSelect loads: every image element, or those of the drawings in FilterD.
        /// </summary>
        public enum FilterType
        {
            none,
            DesenhoList,
        }
        #region Filter
        private FilterType Filter = FilterType.none;
        #endregion
        #region Accoes
        public ucDesignImagems()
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
        /// Reuses the cached drawing unless it is null or its refID is not 0. In that case it
        /// inserts a new temporary image-type drawing bound to the current report. Relatorio must
        /// be set first, since _Relatorio.ID is read.
        /// </summary>
        Desenho Design
        {
            get
            {
                if (_d == null || _d.refID != 0)
                {
                    Desenho tmp_d = new Desenho(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    tmp_d.InsertTemp();
                    tmp_d.Tipo = QuabeLor.Business.Relatorios.Enums.DesenhoTipos.Imagem;
                    tmp_d.refRelatorio = _Relatorio.ID;
                    _d = tmp_d;
                }
                return _d;
            }
        }

        /// <summary>
        /// The list is loaded and formatted before the commands are registered. Each command gets a
        /// tester, and RunTester runs only after all three are added.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            base.OnGridResize += new Event(this.ucTabelaChaves_OnGridResize);

            lista = new DesignImagemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            ListSelect();
            GridFormat();

            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

            Form.Commands.Set("02", new EventHandlerCommand(this.Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(this.EditTest));

            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        /// <summary>
        /// New goes to the toolbar, Delete only to the menu, and Edit to both.
        /// </summary>
        public override void InitMenu()
        {
            Menu_Add_Item(MioResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Toolbar);
            Menu_Add_Item(MioResources.Eliminar, "03", QuabeLor.Forms.Resources.Resources.GetIcon("icon_eliminar"), ItemsTipo.Menu);
            Menu_Add_Item(MioResources.Alterar, "02", QuabeLor.Forms.Resources.Resources.GetIcon("icon_edit"), ItemsTipo.ToolbarMenu);
            Menu.Items.Add(new ToolStripSeparator());
            OnRefresh += new Event(this.ucTabelaChaves_OnRefresh);
        }

        private void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }
        #endregion
        #region Grid
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("TipoLocal", MioResources.Local, 0.5f));
            DefaultColumns.Add(new DataGridColumn("PosicaoY", MioResources.Posicao, 0.5f));
            SetGridColumns();
            GridAddRows();
        }

        void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }
        #endregion
        #region Business
        /// <summary>
        /// Returns the first selected row's record, or null when nothing is selected; the testers
        /// use that null.
        /// </summary>
        public DesignImagem GetDesignImagem()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            return (DesignImagem)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Collects every selected row's record for deletion. Returns null when nothing is
        /// selected.
        /// </summary>
        DesignImagemList GetDesignImagemList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            DesignImagemList l = new DesignImagemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                l.Add((DesignImagem)grid.SelectedRows[i].DataBoundItem);
            }

            return l;
        }

        /// <summary>
        /// Each case returns at once. A value with no case leaves the list as loaded before.
        /// </summary>
        private void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.DesenhoList:
                    lista.SelectByDesenhoList(FilterD);
                    return;
                case FilterType.none:
                    lista.SelectAll();
                    return;
            }
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        /// <summary>
        /// Drawings whose image elements are listed under the DesenhoList filter. GetDesenho
        /// searches this list, so editing depends on it being set.
        /// </summary>
        DesenhoList FilterD = null;
        public void FilterByDesenhoList(DesenhoList dl)
        {
            Filter = FilterType.DesenhoList;
            FilterD = dl;
        }

        #region Insert Edit Delete Update
        private void InsertRow(DesignImagem d)
        {
            if (d == null)
                return;
            grid.AddBindRow(BelongsToActualGrid, d);

        }

        private void UpdateRow(DesignImagem d)
        {
            if (d == null)
                return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        protected override void Insert(object sender,object tag)
        {
            InsertRow(frmDesignImagem.Insert(Design, _Relatorio));
        }
        protected override bool InsertTest()
        {
            return true;
        }

        /// <summary>
        /// Re-reads the selected record by its ID before editing. It then passes the record and its
        /// drawing by reference to the edit form and refreshes the row with what comes back.
        /// </summary>
        void Edit(object sender, object tag)
        {
            DesignImagem di = GetDesignImagem();
            di.Select(di.ID);
            Desenho d = GetDesenho();
            frmDesignImagem.Update(ref di, ref d, _Relatorio);
            UpdateRow(di);
        }
        private bool EditTest()
        {
            // Edit needs exactly one selected row and a non-null FilterD, because Edit calls
            // GetDesenho, which searches FilterD.
            return (GetDesignImagem() != null && grid.SelectedRows.Count == 1 && FilterD != null);
        }

        protected override void Delete(object sender, object tag)
        {
            // Hands all selected records to BindDelete, with frmDesignImagem.Delete as the delete
            // delegate.
            BindDelete(new DDeleteItem(frmDesignImagem.Delete), GetDesignImagemList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return (GetDesignImagem() != null);
        }
        #endregion

        public Desenho GetDesenho()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            DesignImagem di = (DesignImagem)grid.SelectedRows[0].DataBoundItem;
            // Searches FilterD for the image-type drawing that matches the record's ID, so FilterD
            // must not be null here.
            return FilterD.GetByTipoID(QuabeLor.Business.Relatorios.Enums.DesenhoTipos.Imagem, di.ID);

        }

        /// <summary>
        /// Reloads under the current filter and rebinds without adding columns again.
        /// </summary>
        private void ucTabelaChaves_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }
        #endregion

        void ucTabelaChaves_OnGridResize()
        {
            // Splits the grid width 3 to 1 between the two columns.
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }
    }
}

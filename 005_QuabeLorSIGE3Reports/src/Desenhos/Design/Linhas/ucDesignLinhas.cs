/*
 * Lists DesignLinha records in a grid and lets the user insert, edit and delete them through
 * frmDesignLinha. Init loads the records, either all of them or only those of a DesenhoList set
 * through FilterByDesenhoList, formats two columns, and registers commands "01", "02" and "03",
 * each with a tester based on the current selection. The Relatorio setter must be used before
 * inserting, since the Design property copies its ID into each new drawing, and Edit passes it on
 * to the form. Refresh reruns the selection under the current filter and rebinds the grid.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Relatorios;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Types.Enums2;
using QuabeLor.Types;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Linhas
{
    public partial class ucDesignLinhas : ListBase
    {
        #region Enum Tipo
        /// <summary>
        /// Chooses how ListSelect loads lista: every record, or only those tied to FilterD.
        /// </summary>
        public enum FilterType : int
        {
            none,
            DesenhoList
        }

        #region Fields ------------------------------------------------------------------

        Relatorio _Relatorio;
        Desenho _d;
        QuabeLor.Business.Relatorios.Desenhos.DesignLinhaList lista;
        /// <summary>
        /// Set only by FilterByDesenhoList; GetDesenho also searches it and returns null while it
        /// is unset.
        /// </summary>
        DesenhoList FilterD;
        FilterType Filter = FilterType.none;
        #endregion
        #endregion

        #region Contructors -------------------------------------------------------------

        public ucDesignLinhas()
        {
            InitializeComponent();
        }
        #endregion

        #region Propriedades ------------------------------------------------------------

        public Relatorio Relatorio
        {
            set
            {
                _Relatorio = value;
            }
        }

        Desenho Design
        {
            get
            {
                // A new temporary Linha drawing is created when none exists or the held one has a
                // nonzero refID; otherwise the same drawing is reused. Needs _Relatorio set first.
                if (_d == null || _d.refID != 0)
                {
                    _d = new Desenho(Sige3AppBase.Database);
                    _d.InsertTemp();
                    _d.Tipo = DesenhoTipos.Linha;
                    _d.refRelatorio = _Relatorio.ID;
                }
                return _d;
            }
        }
        #endregion
        #region Eventos -----------------------------------------------------------------

        public override void Init(FormCalteviaBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new Event(ucTabelaChaves_OnGridResize);
            // lista has to exist before ListSelect fills it and GridFormat binds it.
            lista = new DesignLinhaList(Sige3AppBase.Database);
            ListSelect();
            GridFormat();
            // comandos
            Form.Commands.Set("01", Insert);
            // Each command id is paired with a tester, and RunTester then evaluates the testers
            // for the current state.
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
            // Menu ids "01", "03" and "02" match the commands registered in Init, so the items run
            // Insert, Delete and Edit.
            Menu_Add_Item(CalteviaResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Primary);
            Menu_Add_Item(CalteviaResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Secundary);
            Menu_Add_Item(CalteviaResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Terciary);
            //-----------------< Destaque
            Menu.Items.Add(new ToolStripSeparator());
            // eventos
            OnRefresh += new Event(ucTabelaChaves_OnRefresh);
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
            // Two columns start with equal weights; the resize handler later applies 0.75 and
            // 0.25.
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("TipoLocal", CalteviaResources.Local, 0.5F));
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("PosicaoY", CalteviaResources.Posicao, 0.5F));
            SetGridColumns();
            GridAddRows();
        }

        void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        public DesignLinha GetDesignLinha()
        {
            // Only the first selected row is used; null when nothing is selected.
            if (grid.SelectedRows.Count == 0) return null;
            return (DesignLinha)grid.SelectedRows[0].DataBoundItem;
        }

        private DesignLinhaList GetDesignLinhaList()
        {
            // Collects every selected row so Delete can act on a multi-selection; null when
            // nothing is selected.
            if (grid.SelectedRows.Count == 0) return null;
            DesignLinhaList dl = new DesignLinhaList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                dl.Add((DesignLinha)grid.SelectedRows[i].DataBoundItem);
            }
            return dl;
        }

        void ListSelect()
        {
            // Filter changes made by FilterOff or FilterByDesenhoList take effect only at the next
            // ListSelect, such as on refresh.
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

        void InsertRow(DesignLinha d)
        {
            // A null result from the form adds no row.
            if (d == null) return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }

        void UpdateRow(DesignLinha d)
        {
            if (d == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }

        protected override void Insert(object sender, object tag)
        {
            // Design is read here, so an insert gets a fresh temporary drawing unless the held one
            // still has refID zero.
            InsertRow(frmDesignLinha.Insert(Design, _Relatorio));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            DesignLinha d = GetDesignLinha();
            // Reloads the record by its own ID before handing it to the form, so the edit starts
            // from stored values.
            d.Select(d.ID);
            // GetDesenho searches FilterD and gives null when FilterByDesenhoList was never called.
            QuabeLor.Business.Relatorios.Desenhos.Desenho dd = GetDesenho();
            // Because d and dd are passed by ref the form can replace them; UpdateRow then
            // refreshes the grid row with whatever d holds afterwards.
            frmDesignLinha.Update(ref d, ref dd, _Relatorio);
            UpdateRow(d);
        }

        private bool EditTest()
        {
            // Editing needs exactly one selected row, while delete accepts several.
            return GetDesignLinha() != null && grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
            // Hands every selected line to BindDelete together with frmDesignLinha.Delete.
            BindDelete(frmDesignLinha.Delete, GetDesignLinhaList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetDesignLinha() != null;
        }

        public Desenho GetDesenho()
        {
            if (grid.SelectedRows.Count == 0 || FilterD == null) return null;
            DesignLinha el = (DesignLinha)grid.SelectedRows[0].DataBoundItem;
            // Matches the drawing by type Linha and the selected line's ID.
            return FilterD.GetByTipoID(DesenhoTipos.Linha, el.ID);
        }

        void ucTabelaChaves_OnRefresh()
        {
            // Reruns the selection under the current filter and rebinds the grid without adding
            // columns again.
            ListSelect();
            GridAddRows();
        }
        void ucTabelaChaves_OnGridResize()
        {
            // Weights for the two columns from GridFormat: Local gets three quarters and the
            // position gets the rest.
            GridColumnsResize(new float[] { .75f, .25f });
        }
        #endregion
    }
}

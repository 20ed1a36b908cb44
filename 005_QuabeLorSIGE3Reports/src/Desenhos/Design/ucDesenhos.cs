/*
 * Lists the drawing items of a report design in a grid and routes editing by item type. Init
 * creates the DesenhoList, queries it through ListSelect according to the filter state, binds it
 * in GridFormat and registers commands "02" to "08" with their testers. InitMenu exposes those
 * same codes as toolbar and menu items. Edits reload the selected item, open the editor matching
 * its type, then refresh that grid row. Toolbar handlers hand the shared list and the report
 * filter to separate creation windows. Refresh re-runs the query and rebinds the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using rptDesenho = QuabeLor.Data.Sige3.tblDesenho;
using QuabeLor.Data;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Business.Relatorios.Campos;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design
{
    public partial class ucDesenhos : ListBase
    {
        /// <summary>
        /// Chooses the query ListSelect runs: none loads every drawing, Relatorio loads only those
        /// belonging to FilterR.
        /// </summary>
        public enum FilterType
        {
            none,
            Relatorio
        }

        /// <summary>
        /// Bound to the grid and also handed to the toolbar windows, so they work on the same
        /// instance the grid shows.
        /// </summary>
        private DesenhoList lista;
        /// <summary>
        /// Stays null unless FilterByRelatorio ran, and is passed to every editor either way.
        /// </summary>
        private Relatorio FilterR;
        /// <summary>
        /// Forwarded only to the data-box editors.
        /// </summary>
        private FiltrosParametrosList param = null;
        private FilterType Filter = FilterType.none;

        public ucDesenhos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base Init must run first because Form is used afterwards. The list is created and
        /// queried before GridFormat binds it. Command codes here must match the codes InitMenu
        /// attaches to items. RunTester is called after NewControl so the testers set the initial
        /// enabled state.
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            this.OnGridResize += new Event(ucTabelaDinamicas_OnGridResize);
            
            lista = new DesenhoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            ListSelect();
            GridFormat();

            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);

            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);

            Form.Commands.Set("04", Linha);
            Form.Commands.AddTester("04", LinhaTest);

            Form.Commands.Set("05", CaixaDados);
            Form.Commands.AddTester("05", CaixaDadosTest);

            Form.Commands.Set("06", Espacamentos);
            Form.Commands.AddTester("06", EspacamentosTest);

            Form.Commands.Set("07", SubRelatorios);
            Form.Commands.AddTester("07", SubRelatoriosTest);

            Form.Commands.Set("08", Imagens);
            Form.Commands.AddTester("08", ImagensTest);

            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        /// <summary>
        /// Delete is flagged OnMultiSelect and Alterar OnSelect, which matches DeleteTest accepting
        /// any selection and EditTest requiring exactly one row.
        /// </summary>
        public override void InitMenu()
        {
            ToolBar_Add_Item(Strings.MioResources.Linha, "04",
                        Resources.Resources.GetIcon("Linha"));

            ToolBar_Add_Item(Strings.MioResources.Caixa_de_dados, "05",
               Resources.Resources.GetIcon("CaixaTexto"));
            
            ToolBar_Add_Item(Strings.MioResources.Espacamento, "06",
                Resources.Resources.GetIcon("Espacamento"));

            ToolBar_Add_Item(Strings.MioResources.Sub_relatorios, "07",
                Resources.Resources.GetIcon("SubRelatorio"));

            ToolBar_Add_Item(Strings.MioResources.Imagens, "08",
                Resources.Resources.GetIcon("Grupo"));

            Menu_Add_Item(Strings.MioResources.Eliminar, "03",
                Resources.Resources.GetIcon("eliminar"),
                ListBase.ItemsTipo.OnMultiSelect);

            Menu_Add_Item(Strings.MioResources.Alterar, "02",
                Resources.Resources.GetIcon("editar"),
                ListBase.ItemsTipo.OnSelect);

            this.Menu.Items.Add(new ToolStripSeparator());
            
            OnRefresh += new QuabeLor.Forms.Event(ucTabelaDinamicas_OnRefresh);
        }

        void LoadGrid()
        {
            this.SetCursorWait(true);
            ListSelect();
            GridFormat();
            this.SetCursorWait(false);
        }
       
        /// <summary>
        /// Adds two columns at half weight each, "TipoLocal" and "Tipo", then binds the current
        /// list contents.
        /// </summary>
        protected override void GridFormat()
        {
            DefaultColumns.Add(new DataGridColumn("TipoLocal", Strings.MioResources.Local, 0.5f));
            DefaultColumns.Add(new DataGridColumn("Tipo", Strings.MioResources.Designacao, 0.5f));
            SetGridColumns();

            this.GridAddRows();
        }

        private void GridAddRows()
        {
            this.grid.SetDataSource(lista.AsGeneric);
        }

        #region Get

                    
        /// <summary>
        /// Returns the bound item of the first selected row, or null when nothing is selected.
        /// </summary>
        public Desenho GetDesenho()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
                return (Desenho)grid.SelectedRows[0].DataBoundItem;
        }
        /// <summary>
        /// Builds a new list from every selected row. It returns null, not an empty list, when
        /// nothing is selected.
        /// </summary>
        private DesenhoList GetDesenhoList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            else
            {
                DesenhoList l = new DesenhoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                for (int i = 0; i < grid.SelectedRows.Count; i++)
                {
                    l.Add((Desenho)grid.SelectedRows[i].DataBoundItem);
                }

                return l;
            }
        }

        #endregion

        /// <summary>
        /// Re-queries lista in place, so the grid's data source and the toolbar windows keep the
        /// same list object.
        /// </summary>
        private void ListSelect()
        {
            switch (Filter)
            {
                case FilterType.Relatorio:
                    lista.SelectbyRelatorio(FilterR);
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
        /// Only stores state. It takes effect on the next ListSelect, in Init or on refresh.
        /// </summary>
        public void FilterByRelatorio(Relatorio r)
        {
            Filter = FilterType.Relatorio;
            FilterR = r;
        }

        public void SetFiltros(FiltrosParametrosList parametros)
        {
            param = parametros;
        }

        private void InsertRow(Desenho d)
        {
            if (d == null) return;

            grid.AddBindRow(this.BelongsToActualGrid, d);
        }

        private void UpdateRow(Desenho d)
        {
            if (d == null) return;

            grid.UpdateBindRow(this.BelongsToActualGrid, d);
        }

        protected override void Edit(object sender, object tag)
        {
            
            // Re-selects the drawing by its own ID so the editor starts from the stored record
            // rather than the grid copy.
            Desenho d1 = GetDesenho();
            d1.Select(d1.ID);

            // Each case loads the referenced object by refID and passes it by ref with the drawing
            // to the matching editor, so either may be replaced. The data-box editor also gets
            // param. Imagem opens nothing.
            switch (d1.Tipo)
            {
                case DesenhoTipos.CaixaDados:
                    QuabeLor.Business.Relatorios.Desenhos.CaixaDado cd = QuabeLor.Business.Relatorios.Desenhos.CaixaDado.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, d1.refID);
                    Design.Dados.frmCaixaDado.Update(ref cd, ref d1, FilterR, param);
                    break;
                case DesenhoTipos.subRelatorio:
                    QuabeLor.Business.Relatorios.Relatorio r = QuabeLor.Business.Relatorios.Relatorio.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, d1.refID);
                    Design.SubReports.frmSubRelatorio.Update(ref r, ref d1, FilterR);
                    break;
                case DesenhoTipos.Linha:
                    QuabeLor.Business.Relatorios.Desenhos.DesignLinha ln = QuabeLor.Business.Relatorios.Desenhos.DesignLinha.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, d1.refID);
                    Design.Linhas.frmDesignLinha.Update(ref ln, ref d1, FilterR);
                    break;
                case DesenhoTipos.Espacamento:
                    Espacamento e = Espacamento.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, d1.refID);
                    Design.Espacamentos.frmEspacamento.Update(ref e, ref d1, FilterR);
                    break;
                case DesenhoTipos.Imagem:
                    break;
            }

            // Refreshes the row with whatever drawing instance the editor left in d1.
            UpdateRow(d1);
        }
        /// <summary>
        /// Enabled only for a single selected row.
        /// </summary>
        private bool EditTest()
        {
            return (GetDesenho() != null && grid.SelectedRows.Count == 1);
        }

        protected override void Delete(object sender, object tag)
        {
            Delete(GetDesenhoList().AsGeneric);
        }
        /// <summary>
        /// Returns the drawings whose own Delete returned true, and null for null input. For
        /// example, with three drawings where the second returns false, l holds the first and
        /// third. Both the requested and succeeded lists go to CheckErrors with the message and the
        /// "Nome" property name.
        /// </summary>
        public List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;

            List<object> l = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                Desenho d = (Desenho)objList[i];
                if (d.Delete())
                    l.Add(d);
            }

            QuabeLor.Forms.GLOBAL.DeleteErrors.CheckErrors(QuabeLor.Strings.MioResources.Nao_foi_possivel_eliminar_desenhos_, "Nome", objList, l);

            return l;
        }

        /// <summary>
        /// Enabled with one or more selected rows.
        /// </summary>
        protected override bool DeleteTest()
        {
            return GetDesenho() != null;
        }

        #region ToolBar Events

        /// <summary>
        /// Creation handlers open their window with FilterR and the shared list. Their testers
        /// return true, so these toolbar items are never disabled by selection.
        /// </summary>
        private void Linha(object sender, object tag)
        {
            Design.Linhas.frmDesignLinhas.Run(FilterR, lista);
        }
        private bool LinhaTest()
        {
            return true;
        }

        private void CaixaDados(object sender, object tag)
        {
            Design.Dados.frmCaixaDados.Run(FilterR, lista, param);
        }
        private bool CaixaDadosTest()
        {
            return true;
        }

        private void Espacamentos(object sender, object tag)
        {
            Design.Espacamentos.frmEspacamentos.Run(FilterR, lista);
        }
        private bool EspacamentosTest()
        {
            return true;
        }

        private void SubRelatorios(object sender, object tag)
        {
            Design.SubReports.frmSubRelatorios.Run(FilterR, lista);
        }
        private bool SubRelatoriosTest()
        {
            return true;
        }

        private void Imagens(object sender, object tag)
        {
            Design.Imagens.frmDesignImagems.Run(FilterR, lista);
        }
        private bool ImagensTest()
        {
            return true;
        }
        #endregion ToolBar Events


        /// <summary>
        /// Refresh re-queries and rebinds without re-adding the grid columns.
        /// </summary>
        void ucTabelaDinamicas_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        /// <summary>
        /// Applies 0.75/0.25 weights on resize, replacing the 0.5/0.5 widths set in GridFormat.
        /// </summary>
        void ucTabelaDinamicas_OnGridResize()
        {
            GridColumnsResize(new float[]{ 0.75f,0.25f});
        }
    }
}

/*
 * List control for report groups (Grupo). It loads either all groups or only those of one
 * Relatorio into a grid, and wires menu and toolbar commands to the dialogs that edit a group and
 * its filters, fields, lines, totals and ordering. Init builds the GrupoList, runs ListSelect and
 * GridFormat, and then registers each command key with a handler and a tester that checks the
 * selection. InitMenu attaches labels and icons to the same keys. Filter and FilterR are shared
 * state read by ListSelect and Insert, so FilterByRelatorio or FilterOff must be called before
 * Init or a refresh for the choice to apply.
 */
using System.Data;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types;
using QuabeLor.Strings;
using QuabeLor.Utils;
using QuabeLor.Business;
using QuabeLor.Exceptions;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas
{
    public partial class ucTabelaDinamicas : ListBase
    {

        bool _desenho;

        /// <summary>
        /// none loads every group. Relatorio loads only the groups of FilterR, as chosen in
        /// ListSelect.
        /// </summary>
        public enum FilterType
        {
            none,
            Relatorio
        }

        public bool Desenho
        {
            get { return _desenho; }
            set { _desenho = value; }
        }

	/// <summary>
	/// Holds the groups bound to the grid; ListSelect refills it in place.
	/// </summary>
	GrupoList lista;
	/// <summary>
	/// Only passed on to the filter, field and line dialogs. It stays null unless SetFiltros is
	/// called.
	/// </summary>
	FiltrosParametrosList param;
        FilterType Filter;

        Relatorio FilterR;

        public ucTabelaDinamicas()
        {
	    InitializeComponent();
            Filter = FilterType.none;
        }

        public override void Init(FormMioBase frm, object tag)
        {
	    base.Init(frm, tag);
	    this.OnGridResize += new Event(ucTabelaDinamicas_OnGridResize);

            // The list must exist before ListSelect fills it and GridAddRows binds it.
            lista = new GrupoList(Sige3AppBase.Database);

            ListSelect();
	    GridFormat();

        // Keys 04 to 08 match the toolbar items added in InitMenu, and 01 to 03 match its menu
        // items. Each key gets both a handler and a tester.
        Form.Commands.Set("01", new EventHandlerCommand(Insert));
        Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
        Form.Commands.Set("02", new EventHandlerCommand(Edit));
        Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
        Form.Commands.Set("03", new EventHandlerCommand(Delete));
        Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
        Form.Commands.Set("04", new EventHandlerCommand(FiltroGrupo));
        Form.Commands.AddTester("04", new EventHandlerCommandTester(FiltroGrupoTest));
        Form.Commands.Set("05", new EventHandlerCommand(CampoGrupo));
        Form.Commands.AddTester("05", new EventHandlerCommandTester(CampoGrupoTest));
        Form.Commands.Set("06", new EventHandlerCommand(ListaCampo));
        Form.Commands.AddTester("06", new EventHandlerCommandTester(ListaCampoTest));
        Form.Commands.Set("07", new EventHandlerCommand(Totais));
        Form.Commands.AddTester("07", new EventHandlerCommandTester(TotaisTest));
        Form.Commands.Set("08", new EventHandlerCommand(Ordenacao));
        Form.Commands.AddTester("08", new EventHandlerCommandTester(OrdenacaoTest));

        // Registers this control with the command set and then runs the testers once against the
        // initial selection.
        Form.Commands.NewControl(this);
        Form.Commands.RunTester();

        }

        //Resolução de MenuStrips dinamicos
        public override void InitMenu()
        {
            ToolBar_Add_Item(MioResources.Grupo, "04", Resources.Resources.GetIcon("Grupo"));
            ToolBar_Add_Item(MioResources.Campos, "05", Resources.Resources.GetIcon("GrupoCampos"));
            ToolBar_Add_Item(MioResources.Lista, "06", Resources.Resources.GetIcon("GrupoLista"));
            ToolBar_Add_Item(MioResources.Totais, "07", Resources.Resources.GetIcon("GrupoTotais"));
            ToolBar_Add_Item(MioResources.Ordenacao, "08", Resources.Resources.GetIcon("Ordenar"));
            Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ListBase.ItemsTipo.Insert);
            Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ListBase.ItemsTipo.Delete);
            Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ListBase.ItemsTipo.Edit);
            // The move items follow the separator. Their keys 200 and 21 are registered by the two
            // helpers below, not in Init.
            Menu.Items.Add(new ToolStripSeparator());

            Adiciona_Inserir();
            Adiciona_Anular();

            // A refresh re-queries and rebinds without adding columns again.
            OnRefresh += new Event(ucTabelaDinamicas_OnRefresh);
        }

        public void SetFiltros(FiltrosParametrosList parametros)
        {
            param = parametros;
        }

        //Recarregar a Grid
        private void LoadGrid()
        {
            SetCursorWait(true);

            ListSelect();

            GridFormat();

            SetCursorWait(false);
        }

        //Definição de Colunas para Grid Colunas
        protected override void GridFormat()
        {
            // Designacao takes two thirds of the width and Nivel one third when the grid is
            // formatted.
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Designacao", MioResources.Designacao, 2f / 3f));
            DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Nivel", MioResources.Nivel, 1f / 3f));            

            SetGridColumns();

            GridAddRows();
        }

        //Adição de Linhas do DataBinding
        private void GridAddRows()
        {
            // Binds the list object itself, so refilling lista and calling this again shows the
            // new rows.
            grid.SetDataSource(lista.AsGeneric);
        }

        //Obter o Grupo actual
        public Grupo GetGrupo()
        {
            // Only the first selected row is used. The method returns null when nothing is
            // selected, and every tester relies on this.
            if (grid.SelectedRows.Count == 0)
                return null;

            return (Grupo)grid.SelectedRows[0].DataBoundItem;
        }

        //Obter os Grupos selecionados
        private GrupoList GetGrupoList()
        {
            // Returns null rather than an empty list when nothing is selected.
            if (grid.SelectedRows.Count == 0)
                return null;

            GrupoList u = new GrupoList(Sige3AppBase.Database);

            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                u.Add((Grupo)grid.SelectedRows[i].DataBoundItem);
            }

            return u;
        }

        //Pesquisar na base de dados
        private void ListSelect()
        {
            switch (Filter)
            {
                // FilterR must be set, which FilterByRelatorio does, because its ID is read here.
                case FilterType.Relatorio:
                    lista.SelectByrefRelatorio(FilterR.ID);
                    break;                

                case FilterType.none:
                default:
                    lista.SelectAll();
                    break;
            }

        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        public void FilterByRelatorio(Relatorio r)
        {
            Filter = FilterType.Relatorio;
            FilterR = r;
        }

        //Inserir uma linha na Grid
        private void InsertRow(Grupo d)
        {
            if (d == null)
                return;

            // The DItemBelongsToGrid delegate is handed to the grid along with the group. A null
            // group, as Insert gets from a cancelled dialog, adds nothing.
            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), d);
        }

        //Atualizar uma linha na Grid
        private void UpdateRow(Grupo d)
        {
            if (d == null)
                return;

            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), d);
        }

        //Menu Inserir
        protected override void Insert(object sender, object tag)
        {
            // FilterR is null when no Relatorio filter is set and is passed to the insert dialog
            // as is.
            InsertRow(frmTabelaDinamica.Insert(FilterR));
        }
        //Menu Inserir - Teste
        protected override bool InsertTest()
        {
            return true;
        }

        //Menu Edição
        protected override void Edit(object sender, object tag)
        {
            Grupo d = GetGrupo();
            // Reloads the group from the database by its ID, so the dialog starts from the stored
            // values.
            d.Select(d.ID);

            frmTabelaDinamica.Update(ref d);

            // The row is refreshed whether or not the dialog was confirmed.
            UpdateRow(d);
        }
        //Menu Edição - Teste
        bool EditTest()
        {
            // Edit and the group tools need exactly one selected row.
            return ((GetGrupo() != null) && (grid.SelectedRows.Count == 1));
        }

        //Menu Eliminar
        protected override void Delete(object sender, object tag)
        {
            // GetGrupoList returns null with no selection, so this depends on a selected row,
            // which DeleteTest checks. All selected groups go to frmTabelaDinamica.Delete through
            // BindDelete.
            BindDelete(new DDeleteItem(frmTabelaDinamica.Delete), GetGrupoList().AsGeneric);
        }
        //Menu Eliminar - Teste
        protected override bool DeleteTest()
        {
            // Unlike Edit, several selected rows are allowed.
            return (GetGrupo() != null);
        }
        //Menu Filtros por Grupo - Menu
        private void FiltroGrupo(object sender, object tag)
        {
            // param, from SetFiltros, is passed on unchanged and may be null.
            TabelasDinamicas.Chaves.frmTabelaChaves.Run(GetGrupo(), param); 
        }

        //Menu Filtros por Grupo - Teste
        private bool FiltroGrupoTest()
        {
            return ((GetGrupo() != null) && (grid.SelectedRows.Count == 1));
        }

        //Campos de Grupo - Menu
        private void CampoGrupo(object sender, object tag)
        {
            TabelasDinamicas.Campos.frmTabelaCampos.Run(GetGrupo(), param); 
        }

        //Campos de Grupo - Teste
        private bool CampoGrupoTest()
        {
            return ((GetGrupo() != null) && (grid.SelectedRows.Count == 1));
        }

        //Menu Lista - Menu
        private void ListaCampo(object sender, object tag)
        {
            TabelasDinamicas.Listas.frmTabelaLinhas.Run(GetGrupo(), param); 
        }

        //Menu Lista - Teste
        private bool ListaCampoTest()
        {
            return ((GetGrupo() != null) && (grid.SelectedRows.Count == 1));
        }

        //Menu Totals - Menu
        private void Totais(object sender, object tag)
        {
            // Resolves to the Run(Grupo, params) overload with an empty view-type array, so the
            // totals list opens filtered to this group.
            TabelasDinamicas.Totais.frmTabelaTotals.Run(GetGrupo());
        }

        //Menu Totals - Teste
        private bool TotaisTest()
        {
            return ((GetGrupo() != null) && (grid.SelectedRows.Count == 1));
        }

        //Menu Ordenações - Menu
        private void Ordenacao(object sender, object tag)
        {
            TabelasDinamicas.Ordenacao.frmGrupoOrdenacaos.Run(GetGrupo());
        }

        //Menu Ordenações - Teste
        private bool OrdenacaoTest()
        {
            return ((GetGrupo() != null) && (grid.SelectedRows.Count == 1));
        }

        //Atualizar a lista
        void ucTabelaDinamicas_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        //Ajuste os tamanhos das colunas
        void ucTabelaDinamicas_OnGridResize()
        {
            // Keeps Designacao at three quarters and Nivel at one quarter of the grid width after
            // each resize.
            GridColumnsResize(0.75f, 0.25f);
        }

        //Adicionar o Item Mover para Cima
        protected void Adiciona_Inserir()
        {
            // The item text carries key 200 after an @, the same key given to Commands.Set for UP.
            Form.Commands.Set("200", new EventHandlerCommand(UP));
            string strItem = MioResources.MoverParaCima;
            strItem += "@200";
            Menu.Items.Add(strItem, null);
        }

        //Adicionar o Item Mover para Baixo
        protected void Adiciona_Anular()
        {
            // Same pattern as above, with key 21 bound to DOWN.
            Form.Commands.Set("21", new EventHandlerCommand(DOWN));
            string strItem = MioResources.MoverParaBaixo;
            strItem += "@21";
            Menu.Items.Add(strItem, null);
        }

        //Mover o Grupo para cima
        protected void UP(object sender, object tag)
        {
            Grupo r = GetGrupo();

            if (r == null)
                return;

            // The list is reloaded only when OrdenarParaCima returns true; otherwise the grid is
            // left as is.
            if (r.OrdenarParaCima())
            {
                ListSelect();
                GridAddRows();
            }
        }

        protected void DOWN(object sender, object tag)
        {

            Grupo r = GetGrupo();

            if (r == null)
                return;

            // Same rule as UP: the list is reloaded only when OrdenarParaBaixo reports a move.
            if (r.OrdenarParaBaixo())
            {
                ListSelect();
                GridAddRows();
            }
        }

    }
}

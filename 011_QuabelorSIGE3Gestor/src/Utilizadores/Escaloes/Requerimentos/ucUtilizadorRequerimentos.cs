using System.Linq;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Users;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos
{
    /// <summary>
    /// Formulario da lista de Requerimentos de um utilizador
    /// </summary>
    public class ucUtilizadorRequerimentos : ListBase
    {
        /// <summary>
        /// Lita de Requerimentos de Utilizador
        /// </summary>
        private UtilizadorEscalaoRequerimentoList lista;

        #region utilizador

        /// <summary>
        /// Tipo de filtro
        /// </summary>
        public enum FilterType 
        { 
            /// <summary>
            /// Sem filtragem
            /// </summary>
            none, 
            
            /// <summary>
            /// Filtragem por utilizador
            /// </summary>
            Utilizador 
        }

        /// <summary>
        /// Utilizador a filtrar
        /// </summary>
        private Utilizador FilterUtilizador = null;

        /// <summary>
        /// Tipo de filtragem
        /// </summary>
        private FilterType Filter = FilterType.none;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public ucUtilizadorRequerimentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializar a form
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="tag"></param>
        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize+=new Event(ucs_OnGridResize);

            // The list must exist before LoadGrid, because both ListSelect and GridAddRows read
            // it.
            lista = new UtilizadorEscalaoRequerimentoList();
            // This loads whatever filter is already set, so FilterByUtilizador has to be called
            // before Init if only that user's requests should appear.
            LoadGrid();

            /*Inserir*/
            this.Form.Commands.Set("01", new EventHandlerCommand(this.Insert));
            this.Form.Commands.AddTester("01", new EventHandlerCommandTester(this.InsertTest));

            /*editar*/
            this.Form.Commands.Set("02", new EventHandlerCommand(this.Edit));
            this.Form.Commands.AddTester("02", new EventHandlerCommandTester(this.EditTest));

            /*eliminar*/
            this.Form.Commands.Set("03", new EventHandlerCommand(this.Delete));
            this.Form.Commands.AddTester("03", new EventHandlerCommandTester(this.DeleteTest));

            // RunTester runs after every command and tester is registered, so the initial enabled
            // state covers all three.
            this.Form.Commands.NewControl(this);
            this.Form.Commands.RunTester();
        }

        #endregion

        #region Menu

        /// <summary>
        /// Inicializar itens do menu
        /// </summary>
        public override void InitMenu()
        {
            // The key "01" ties this item to the Insert command registered in Init.
            Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Insert);
            Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Update);
            Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Delete);
            Menu.Items.Add(new ToolStripSeparator());

            // A refresh reloads the data and rebinds it without adding the columns again.
            OnRefresh += new Event(ucs_OnRefresh);
        }

        
        #endregion

        #region Carregar Grelha

        /// <summary>
        /// Carregar grelha
        /// </summary>
        private void LoadGrid()
        {
            // Data is selected before formatting because GridFormat finishes by binding the rows.
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        /// <summary>
        /// Formatar grelha
        /// </summary>
        protected override void GridFormat()
        {
            this.DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Data", 0.5f));
            this.DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Validade", 0.5f));

            // The default columns must be added before SetGridColumns applies them. Rows are bound
            // only afterwards.
            base.SetGridColumns();
            GridAddRows();
        }

        #endregion

        #region Current

        /// <summary>
        /// Obter UtilizadorEscalaoRequerimento selecionado
        /// </summary>
        /// <returns>UtilizadorEscalaoRequerimento</returns>
        public UtilizadorEscalaoRequerimento GetUtilizadorEscalaoRequerimento()
        {
            // Returns null when nothing is selected. With several rows selected, it returns the
            // first entry of SelectedRows.
            if (this.grid.SelectedRows.Count == 0)
                return null;
            return (UtilizadorEscalaoRequerimento)this.grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Obter lista de UtilizadorEscalaoRequerimentos selecionados
        /// </summary>
        /// <returns></returns>
        private UtilizadorEscalaoRequerimentoList GetUtilizadorEscalaoRequerimentoList()
        {
            if (this.grid.SelectedRows.Count == 0)
                return null;
            // This list has no database and only carries the selected items to the delete handler.
            UtilizadorEscalaoRequerimentoList objList = new UtilizadorEscalaoRequerimentoList((Sige3Database)null);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
                objList.Add((UtilizadorEscalaoRequerimento)this.grid.SelectedRows[i].DataBoundItem);
            return objList;
        }

        #endregion

        #region Loader

        /// <summary>
        /// Carregar elementos 
        /// </summary>
        private void ListSelect()
        {
            // When CanView is false, the list keeps its previous contents and nothing is queried.
            if (!CanView())
                return;
            SetCursorWait(true);
            // Any value other than Utilizador, including none, loads the requests of all users.
            switch (Filter)
            {
                case FilterType.Utilizador:
                    lista.SelectByUtilizador(FilterUtilizador);
                    break;
                default:
                    lista.SelectAll();
                    break;
            }
            SetCursorWait(false);
        }



        #endregion

        #region Filtros

        /// <summary>
        /// Desativar filtros
        /// </summary>
        public void FilterOff()
        {
            // Only the filter type is cleared; FilterUtilizador keeps its value. Nothing is
            // reloaded until the next refresh.
            Filter = FilterType.none;
        }

        /// <summary>
        /// Filtrar por utilizador
        /// </summary>
        /// <param name="ut"></param>
        public void FilterByUtilizador(Utilizador ut)
        {
            // A null user switches filtering off and leaves the previous FilterUtilizador
            // unchanged.
            if (ut == null)
            {
                Filter = FilterType.none;
                return;
            }
            // Setting the filter does not reload the grid; a refresh or Init must follow.
            Filter = FilterType.Utilizador;
            FilterUtilizador = ut;
        }

        #endregion

        #region SetGridRelatedItems

        #region Insert Item
        /// <summary>
        /// Inserir na grid
        /// </summary>
        /// <param name="val"></param>
        private void InsertRow(UtilizadorEscalaoRequerimento val)
        {
            // A null value comes back when the dialog adds nothing, and the grid is left
            // untouched.
            if (val == null)
                return;
            this.grid.AddBindRow(this.BelongsToActualGrid, val);
        }
        #endregion

        #region Update Item
        /// <summary>
        /// Actualizar na grid
        /// </summary>
        /// <param name="val"></param>
        private void UpdateRow(UtilizadorEscalaoRequerimento val)
        {
            if (val == null)
                return;
            this.grid.UpdateBindRow(this.BelongsToActualGrid, val);
        }
        #endregion

        #region AddRows
        /// <summary>
        /// Carregar linhas na grid
        /// </summary>
        private void GridAddRows()
        {
            // The whole list is rebound, so any row added or updated individually is replaced by
            // the reloaded data.
            grid.SetDataSource(lista.AsGeneric);
        }
        #endregion

        #endregion

        #region Commands

        #region Inserir

        /// <summary>
        /// Inserir Requerimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="tag"></param>
        protected override void Insert(object sender, object tag)
        {
            // The new request is tied to FilterUtilizador, which is null when no user filter was
            // set.
            UtilizadorEscalaoRequerimento obj = frmUtilizadorRequerimento.Insert(FilterUtilizador);
            InsertRow(obj);
        }

        /// <summary>
        /// Activar teste de Inserir Requerimento
        /// </summary>
        /// <returns></returns>
        protected override bool InsertTest()
        {
            return true;
        }

        #endregion

        #region Mudar

        /// <summary>
        /// Editar Requerimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="tag"></param>
        protected override void Edit(object sender, object tag)
        {
            // EditTest enables this command only for exactly one selected row, so obj is not null
            // here. The record is selected again by its ID before the dialog opens.
            UtilizadorEscalaoRequerimento obj = GetUtilizadorEscalaoRequerimento();
            obj.Select(obj.ID);
            // Passed by ref, so the dialog may hand back a different instance, and that instance
            // is the one written to the row.
            frmUtilizadorRequerimento.Update(ref obj, FilterUtilizador);
            UpdateRow(obj);
        }

        /// <summary>
        /// Activar teste de editar
        /// </summary>
        /// <returns></returns>
        private bool EditTest()
        {
            // The null check and the single-row check are both needed:
            // GetUtilizadorEscalaoRequerimento alone would accept a multi-row selection.
            return ((this.GetUtilizadorEscalaoRequerimento() != null) &&
                (this.grid.SelectedRows.Count == 1));
        }

        #endregion

        #region Eliminar

        /// <summary>
        /// Eliminar Requerimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="tag"></param>
        protected override void Delete(object sender, object tag)
        {
            // Every selected row is sent for deletion, not only the first one.
            BindDelete(frmUtilizadorRequerimento.Delete, GetUtilizadorEscalaoRequerimentoList().AsGeneric);
        }

        /// <summary>
        /// Activar teste de Eliminar
        /// </summary>
        /// <returns></returns>
        protected override bool DeleteTest()
        {
            // One selected row is enough to enable delete.
            return (this.GetUtilizadorEscalaoRequerimento() != null);
        }

        #endregion

        #region Ler

        /// <summary>
        /// Apenas para leitura
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="tag"></param>
        private void ReadOnly(object sender, object tag)
        {
            frmUtilizadorRequerimento.ShowReadOnly(GetUtilizadorEscalaoRequerimento());
        }

        /// <summary>
        /// Activar teste de apenas para leitura
        /// </summary>
        /// <returns></returns>
        protected override bool CanRead()
        {
            return (this.GetUtilizadorEscalaoRequerimento() != null && this.grid.SelectedRows.Count == 1 ? false : false);
        }

        #endregion

        #endregion

        #region Controlo de Edição

        /// <summary>
        /// Ver documentos
        /// </summary>
        /// <returns></returns>
        private bool CanView()
        {
            bool canView = true;
            if (!canView)
                Grid.SetErrorText();
            return canView;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento de refrescar dados
        /// </summary>
        private void ucs_OnRefresh()
        {
            // The list is reloaded before it is rebound; reversing the order would show stale
            // data.
            ListSelect();
            GridAddRows();
        }

        /// <summary>
        /// Evento de redimensionar a grelha
        /// </summary>
        private void ucs_OnGridResize()
        {
        }

        #endregion

        #region Designer

        /// <summary>
        /// Componentes
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libertar recursos
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializar componentes
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}

/*
 * Wraps a searchable data grid in a list control with a context menu, an optional toolbar and a
 * bottom panel of buttons, and ties each entry to commands registered on the owning form. The host
 * calls Init with the form before anything reads Menu, because the first read of Menu builds the
 * whole menu and registers commands on that form. SetList then binds a snapshot of the data. Every
 * live instance sits in a static list, so a data change in one list asks the other instances of
 * the same concrete type to refresh. Subclasses supply behaviour through the virtual Insert, Edit,
 * Delete, InitMenu and test hooks.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

using QuabeLor.Applications;
using QuabeLor.Applications.Configs;

using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Menus;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;

using QuabeLor.Resources;
using QuabeLor.Strings;

#pragma warning restore 1591

namespace QuabeLor.Forms
{
    #pragma warning disable 1591

    public partial class ListBase : UserControl, IListViewer
    {
        #region Properties
        //===============================
        public string CommandID
        {
            get;
            set;
        }

        /// <summary>
        /// Set by AddDefaultButtons to the key under which it registers the New, Special, Delete
        /// and ReadOnly actions.
        /// </summary>
        public string ActionKey
        {
            get;
            set;
        }

        //===============================
        public delegate void _OnGridDataChanged(ListBase instance, List<object> objectsChanged);
        /// <summary>
        /// Static, so a handler added through OnGridDataChanged receives calls for every ListBase
        /// instance and stays attached until it is removed.
        /// </summary>
        static _OnGridDataChanged _onGridDataChanged;
        public static event _OnGridDataChanged OnGridDataChanged
        {
            add { _onGridDataChanged += value; }
            remove { _onGridDataChanged -= value; }
        }

        static void RaiseGridDataChanged(ListBase instance, List<object> objectsChanged)
        {
                if (_onGridDataChanged != null) _onGridDataChanged(instance, objectsChanged);
        }

        //===============================
        protected virtual void Edit(object sender, object tag) { }

        /// <summary>
        /// The default only needs at least one selected row, whereas the ListSecurity overload
        /// below needs exactly one selected row with a bound item.
        /// </summary>
        protected virtual bool EditTest()
        {
            return Grid.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Copies the items one by one into a new List&lt;object&gt;. A null argument yields an
        /// empty list rather than null, so SetDataSource always receives a list.
        /// </summary>
        protected List<object> GetGenericList(IList list)
        {
            List<object> objList = new List<object>();

            if (list == null) return objList;

            for (int i = 0; i < list.Count; i++)
            {
                objList.Add(list[i]);
            }

            return objList;
        }

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        protected virtual void LoadGrid() { }

        /// <summary>
        /// SetList calls this on every call, always passing the application's main form and a null
        /// tag.
        /// </summary>
        protected virtual void InitCommands(FormMioBase frm, object tag) { }

        //=======================================
        protected enum GridUpdateTypes
        {
            NewRow,
            UpdateRow
        }

        //===============================
        protected virtual bool BelongsToActualGrid(object obj) { return true; }

        //===============================
        public delegate
            List<object>
            DDeleteItem(List<object> list);     //Delegado para a apagar

        /// <summary>
        /// ReadOnlyTester calls it each time the form's testers run, to decide whether the
        /// read-only button and menu item are visible.
        /// </summary>
        public delegate bool ReadOnlyTest();

        /// <summary>
        /// Stored once by AddReadOnlyButton.
        /// </summary>
        ReadOnlyTest readOnlyTest;

        //===============================
        Point lastMousePosition;

        /// <summary>
        /// Both are the last button and the last menu item that AddReadOnlyButton adds. They start
        /// hidden and only ReadOnlyTester shows them.
        /// </summary>
        MioBotao readOnlyButton;
        ToolStripMenuItem readOnlyToolStripMenuItem;

        /// <summary>
        /// Makes AddReadOnlyButton take effect once per instance.
        /// </summary>
        bool readOnlyButtonAdded = false;

        /// <summary>
        /// Once set, Menu_Add_Item, ToolBar_Add_Item and ToolStripDownBar_Add_Item add nothing. It
        /// only has an effect if HideAllButtons runs before the menu is built.
        /// </summary>
        bool hideAll;

        /// <summary>
        /// Created by AddSearchOptions. RaiseRefresh unchecks it so the check mark matches the
        /// grid's filter mode.
        /// </summary>
        ToolStripMenuItem searchOptionsMenuItem;

        /// <summary>
        /// The constructor adds each instance and its Disposed handler removes it. gridDataChanged
        /// walks this list to reach sibling lists.
        /// </summary>
        private static List<ListBase> _instances;
        /// <summary>
        /// The setter replaces the shared list for every instance at once.
        /// </summary>
        public static List<ListBase> Instances
        {
            get { return GetInstances(); }
            set { _instances = value; }
        }

        /// <summary>
        /// Created lazily, so Instances never returns null.
        /// </summary>
        private static List<ListBase> GetInstances()
        {
            if (_instances == null)
                _instances = new List<ListBase>();

            return _instances;
        }

        /// <summary>
        /// Makes grid_DataSourceChanged call AddSearchOptions only on the first non-null data
        /// source.
        /// </summary>
        bool hasDataSource;

        /// <summary>
        /// Underlying values: Select 0, Edit 1, View 2, Both 3, None 4, New 5, Grid 6. Viewer is an
        /// alias of View and holds 2. Back is set to 7 and the following names continue at Simples
        /// 8, Default 9, List 10 and Search 11.
        /// </summary>
        public enum ViewTypes 
        { 
            Select, 
            Edit, 
            View, 
            Both,
            None,
            New,
            Grid,
            Viewer = View,
            Back = 7,
            Simples,
            Default,
            List,
            Search
        }

        /// <summary>
        /// InitVars sets this to Edit, which is the mode Add_select skips.
        /// </summary>
        private ViewTypes _viewType;
        public ViewTypes ViewType 
        { 
            get { return _viewType; }
            set { _viewType = value; }
        }

        /// <summary>
        /// Init copies ViewType into this field through InitApplicationSecurity.
        /// </summary>
        private ViewTypes _nextViewType;
        public ViewTypes NextViewType 
        { 
            get { return _nextViewType; }
            set { _nextViewType = value; } 
        }

        public MioDataGridSearch Grid
        {
            get { return grid; }
        }

        /// <summary>
        /// X is the gap between panel buttons and the right margin. Y is the top offset inside the
        /// panel. InitVars sets them to 5 and 6.
        /// </summary>
        Point botoes_padding;

        /// <summary>
        /// The getter creates the list on demand, but GetColumns reads the field directly.
        /// SetGridColumns therefore sees null when DefaultColumns was never read or set.
        /// </summary>
        private DataGridColumnList _defaultColumns;
        public DataGridColumnList DefaultColumns
        {
            get { return GetDefaultColumns(); }
            set { _defaultColumns = value; }
        }

        private DataGridColumnList GetDefaultColumns()
        {
            if (_defaultColumns == null)
                _defaultColumns = new DataGridColumnList();

            return _defaultColumns;
        }

        /// <summary>
        /// Init sets this to the concrete type's full name, and it can be overwritten afterwards.
        /// </summary>
        private string _listID;
        public string ListID
        {
            get { return _listID; }
            set { _listID = value; }
        }

        /// <summary>
        /// Read-only. Init fills it with the concrete type's full name.
        /// </summary>
        private string _listDefaultID;
        public string ListDefaultID
        {
            get 
            { 
                return _listDefaultID; 
            }
        }

        #endregion

        #region Public_Methods

        //====================================================================================
        public bool DeleteConfirm(int recCount)
        {
            // For exactly one record the plain confirmation is shown. For more than one, the same
            // message is shown with an extra true argument. The method returns false only when the
            // dialog shown is not answered Yes. With a count of zero or less no dialog appears and
            // the result is true.
            if
            (
                    (
                        (recCount == 1) &&
                        (
                            MsgBox.Go(MsgTipo.Confirmacao, MioResources.Apagar + "?", MsgBots.Yes | MsgBots.No)
                             != DialogResult.Yes
                        )
                    )
                ||
                    (
                        (recCount > 1) &&
                        (
                            MsgBox.Go(MsgTipo.Confirmacao, MioResources.Apagar + "?", MsgBots.Yes | MsgBots.No, true)
                             != DialogResult.Yes
                        )
                    )
            )
                return false;
            else
                return true;
        }

        /// <summary>
        /// Takes effect only on items added after this call.
        /// </summary>
        public void HideAllButtons()
        {
            hideAll = true;
        }

        #endregion


        /// <summary>
        /// InitializeComponent must run first, because InitObjectos and the subscriptions below use
        /// the grid it creates.
        /// </summary>
        public ListBase()
        {
            InitializeComponent();

            Instances.Add(this);
            this.Disposed += delegate { Instances.Remove(this); };

            InitObjectos();

            this.Resize += new EventHandler(DoResize);
            grid.DataSourceChanged += new EventHandler(grid_DataSourceChanged);
            grid.OnSearchTextChange += new MioDataGridSearch._OnSearchTextChange(grid_OnSearchTextChange);
            grid.OnDataChanged += new MioDataGridSearch._OnDataChanged(grid_OnDataChanged);
            grid.OnSearchGridSelectionChanged += new MioDataGridSearch._OnSearchGridSelectionChanged(grid_OnSearchGridSelectionChanged);
        }

        /// <summary>
        /// Num formulário que se ajusta à letra do ecrã, a lista cresce com ele (como RecordBase).
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // When only the location is scaled, the call is passed on as All, so the control's
            // size scales too.
            base.ScaleControl(factor, specified == BoundsSpecified.Location ? BoundsSpecified.All : specified);
        }

        ~ListBase()
        {
            Instances.Remove(this);
            grid.OnDataChanged -= new MioDataGridSearch._OnDataChanged(grid_OnDataChanged);
        }

        //======================================
        void ResizeParentForm()
        {
            // Enlarges the owning form to at least 600 by 400. For example, 500 by 450 becomes 600
            // by 450. Size is only assigned when a dimension actually grew.
            bool resize = false;

            if (Form != null)
            {
                int W = Form.Width;
                int H = Form.Height;
                if (W < 600)
                {
                    resize = true;
                    W = 600;
                }
                if (H < 400)
                {
                    resize = true;
                    H = 400;
                }

                if (resize)
                    Form.Size = new Size(W, H);
                }
            }

        /// <summary>
        /// Apaga da lista passada por parâmetros tudo o que está seleccionado na GRID
        /// </summary>
        /// <param name="list">Lista de objectos</param>
        public void BindDelete(DDeleteItem deleteFunc, List<object> list)
        {
            // With no delete function the method returns before asking for confirmation. The
            // confirmation count is the number of selected rows.
            if (deleteFunc == null) return;

            List<object> objListChange = null;

            object obj;
            int selectedRowsCount = grid.SelectedRows.Count;

            int row;

            if (!DeleteConfirm(grid.SelectedRows.Count))
                return;

            //==========================
            objListChange = deleteFunc(list);

            //====================================
            // Apagar linhas da lista
            if (objListChange != null)
            {
                // For each removed object, the loop walks the selected rows to find the one whose
                // DataBoundItem equals it. When no selected row matches, row ends past the last
                // index and nothing is deleted for that object.
                for (int i = 0; i < objListChange.Count; i++)
                {
                    row = 0;
                    while
                        ((row <= grid.SelectedRows.Count -1) &&
                         !grid.SelectedRows[row].DataBoundItem.Equals(objListChange[i]) &&
                         ((row++) <= grid.SelectedRows.Count))
                        ;

                    if (row <= grid.SelectedRows.Count - 1)
                        grid.DeleteBindRow(grid.SelectedRows[row].Index);
                }

                // Notifies the other instances of this type, not this one.
                gridDataChanged(objListChange);
            }
        }

        /// <summary>
        /// Columns are cleared before the null check, so a null column list leaves the grid with no
        /// columns.
        /// </summary>
        protected void SetGridColumns()
        {
            DataGridColumnList columnList = GetColumns();

            Grid.Columns.Clear();
            
            if (columnList == null) return;

            List<DataGridViewColumn> newColumns = new List<DataGridViewColumn>();
            DataGridViewColumn col = null;

            foreach (DataGridColumn column in columnList)
            {
                if
                (
                    ( column.ColumnType == DataGridColumn.ColumnTypes.Boolean )
                    ||
                    ( column.ColumnType == DataGridColumn.ColumnTypes.Image )
                )
                {
                    // Boolean and Image columns both become image columns, and the constructor
                    // argument is true only for Boolean. Image columns are not sortable by
                    // default, so sorting is switched on here.
                    col = new DataGridViewImageColumn((column.ColumnType == DataGridColumn.ColumnTypes.Boolean));
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                else if ( column.ColumnType == DataGridColumn.ColumnTypes.CheckBox )
                    col = new DataGridViewCheckBoxColumn();
                else
                    col = new DataGridViewTextBoxColumn();
                
                // Binds by property name. Header text and fill weight come from the column
                // description.
                col.DataPropertyName = column.PropertyName;
                col.FillWeight = column.ColFillWeight;
                col.HeaderText = column.Name;
                newColumns.Add(col);
            }

            // Added in one call, in the order of the column list.
            Grid.Columns.AddRange(newColumns.ToArray());
        }

        private DataGridColumnList GetColumns()
        {
            return _defaultColumns;
        }

        void grid_OnSearchTextChange(string searchText)
        {
            // Only acts when data is bound and the grid is in found-records-only mode. It rebinds
            // to the matches and selects the first row so commands have a target.
            if ((grid.DataSource != null) && grid.ShowOnlyFoundRecords)
            {
                grid.DataBindFind();
                if (grid.Rows.Count > 0)
                {
                    grid.ClearSelection();
                    grid.Rows[0].Selected = true;
                }
            }
        }

        string _commandKey = "";
        public string CommandKey
        {
            get
            {
                return GetCommandKey();
            }
        }

        /// <summary>
        /// An empty key reads as "100". The keys derived from it then become "1001" for refresh,
        /// "1005" for search options, "10010" for select, "10020" for select all and "100100" for
        /// column configuration.
        /// </summary>
        private string GetCommandKey()
        {
            if (_commandKey == "")
                return "100";
            else
                return _commandKey;
        }

        /// <summary>
        /// Must run before Menu is first read, because Adiciona_Botao_Fechar checks this flag only
        /// while the menu is being built.
        /// </summary>
        public void HideCloseButton()
        {
            _mostrar_botao_fechar = false;
        }

        void grid_OnDataChanged(object sender, List<object> gridObjListChange)
        {
            gridDataChanged(gridObjListChange);
        }

        /// <summary>
        /// Skips disposed instances, this instance and instances of a different concrete type. For
        /// example, when two open lists are of the same subclass, a change in one makes the other
        /// check the changed objects.
        /// </summary>
        private void gridDataChanged(List<object> gridObjListChange)
        {
            ListBase instance = null;
            instance = this;

            for (int i = 0; i < Instances.Count; i++)
            {
                if
                    (
                        (Instances[i].IsDisposed == false) &&
                        (!Instances[i].Equals(instance)) &&
                        (Instances[i].GetType().Equals(instance.GetType()))
                    )
                    Instances[i].GridDataChanged(gridObjListChange);
            }
        }

        /// <summary>
        /// Refreshes at most once, on the first object that BelongsToActualGrid accepts. The list
        /// must not be null, since its Count is read directly.
        /// </summary>
        void GridDataChanged(List<object> objectsChanged)
        {
            for (int i = 0; i < objectsChanged.Count; i++)
            {
                if (BelongsToActualGrid(objectsChanged[i]))
                {
                    RaiseRefresh();
                    break;
                }
            }
        }

        /// <summary>
        /// Clearing the data source does nothing, and only the first binding adds the search
        /// option.
        /// </summary>
        void grid_DataSourceChanged(object sender, EventArgs e)
        {
            if (grid.DataSource == null)
                return;
            
            if (!hasDataSource)
            {
                hasDataSource = true;
                AddSearchOptions();
            }
        }

        #region IListViewer Members

        /// <summary>
        /// Only the first element is used. A null or empty array leaves ViewType unchanged.
        /// </summary>
        public void SetViewType(ViewTypes[] viewType)
        {
            if ((viewType != null) && (viewType.Length > 0))
                ViewType = viewType[0];
        }

        #endregion

        public void SetColumnAlign(DataGridViewColumn column, DataGridViewContentAlignment alignement)
        {
            column.DefaultCellStyle.Alignment = alignement;
        }

        /// <summary>
        /// Selects the first row whose bound item equals obj, without clearing the current
        /// selection. With MultiSelect on, rows that were already selected stay selected.
        /// </summary>
        public void SearchRowByObject(object obj)
        {
            if (grid.DataSource != null)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                    if ((grid.DataSource != null && grid.Rows[i].DataBoundItem.Equals(obj)) || 
                        (grid.DataSource == null && grid[0,i].Value.Equals(obj)))
                    {
                        grid.Rows[i].Selected = true;
                        return;
                    }
            }
        }

        /// <summary>
        /// Removes both columns and rows. ColumnConfigClick falls back to this when the wizard
        /// returns no columns.
        /// </summary>
        protected virtual void GridFormat()
        {
            grid.Columns.Clear();
            grid.Rows.Clear();
        }

        /// <summary>
        /// When CommandKey is the default "100", a double click runs command "02" as
        /// ActionType.Special. Otherwise it runs CommandKey itself.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            if (Form == null) return;

            if (CommandKey == "100")
                Form.Commands.Execute("02", ActionType.Special);
            else
                Form.Commands.Execute(CommandKey, ActionType.Special);
        }

        //===============================
        private void clear_selected_rows()
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                grid.Rows[i].Selected = false;
        }
        
        /// <summary>
        /// Header clicks (row -1) are ignored. A right click on an unselected cell replaces the
        /// selection with that cell, so the context menu acts on what is under the pointer.
        /// </summary>
        private void grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            int iSelCount = grid.SelectedRows.Count;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                DataGridViewCell cell = grid[e.ColumnIndex, e.RowIndex];
                if (cell.Selected == false)
                {
                    clear_selected_rows();
                    cell.Selected = true;
                }
            }
        }

        /// <summary>
        /// The position is kept for ContextMenuStrip_Opening. A click on a row but outside any
        /// column clears the selection.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            lastMousePosition = new Point(e.X, e.Y);

            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex == -1)
                return;

            hit = grid.HitTest(e.X, e.Y);
            if (hit.ColumnIndex == -1)
                clear_selected_rows();
        }

        //===============================
        // Public functions
        private FormMioBase _form;

        /// <summary>
        /// Exposed read-only through Tag1.
        /// </summary>
        object _tag;

        /// <summary>
        /// The order of steps matters. The form is stored before Menu is read on the next lines,
        /// and that read builds the menu and registers its commands on _form. Each further call to
        /// Init subscribes Opening, Resize and ColumnAdded again.
        /// </summary>
        public virtual void Init(FormMioBase form, object tag)
        {
            InitApplicationSecurity();

            _form = form;
            _tag = tag;

            grid.ContextMenuStrip = Menu;
            grid.ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStrip_Opening);
            grid.Resize += new EventHandler(grid_Resize);
            grid.ColumnAdded += new DataGridViewColumnEventHandler(grid_ColumnAdded);

            _listDefaultID = this.GetType().FullName;
            _listID = _listDefaultID;
        }

        #region New code

        /// <summary>
        /// Requires Form to be non-null. It registers four actions under one key, with testers for
        /// all of them except ReadOnly, then adds three menu items with matching panel buttons.
        /// </summary>
        protected void AddDefaultButtons(string key)
        {
            ActionKey = key;

            Form.Commands.Set(key, ActionType.New, new EventHandlerCommand(Insert), new EventHandlerCommandTester(InsertTest));
            Form.Commands.Set(key, ActionType.Special, new EventHandlerCommand(Edit), new EventHandlerCommandTester(EditTest));
            Form.Commands.Set(key, ActionType.Delete, new EventHandlerCommand(Delete), new EventHandlerCommandTester(DeleteTest));
            Form.Commands.Set(key, ActionType.ReadOnly, new EventHandlerCommand(ReadOnly), null);

            Menu_Add_Item(MioResources.Novo, key, QuabeLor.Forms.Properties.Resources.icon_insert, ItemsTipo.inserir, AplicacaoTipos.Null);
            Menu_Add_Item(MioResources.Alterar, key, QuabeLor.Forms.Properties.Resources.icon_edit, ItemsTipo.editar, AplicacaoTipos.Null);
            Menu_Add_Item(MioResources.Eliminar, key, QuabeLor.Forms.Properties.Resources.icon_delete, ItemsTipo.eliminar, AplicacaoTipos.Null);
        }

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        protected virtual void ReadOnly(object sender, object tag)        {}

        #endregion

        /// <summary>
        /// Cancels opening when the last mouse-down was not over a row while rows exist. On an
        /// empty grid the menu still opens.
        /// </summary>
        void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(lastMousePosition.X, lastMousePosition.Y);
            if ((hit.RowIndex == -1) && (grid.RowCount > 0))
                e.Cancel = true;
        }

        /// <summary>
        /// Cleared by HideCloseButton and read only while the menu is built.
        /// </summary>
        private bool _mostrar_botao_fechar = true;

        /// <summary>
        /// Runs at the end of GetMenu. When no button was added, the panel is removed and its
        /// height is given back to the grid.
        /// </summary>
        private void CheckPanelBotoes()
        {
            if (_panel_botoes.Controls.Count == 0)
            {
                this.Controls.Remove(_panel_botoes);
                grid.Height += _panel_botoes.Height;
            }
        }

        #region Inits
        /// <summary>
        /// Both grid resizes and new columns lead to EventGridResize.
        /// </summary>
        void grid_Resize(object sender, EventArgs e)
        {
            EventGridResize();
        }

        void grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            EventGridResize();
        }

        /// <summary>
        /// Repeats several designer settings and adds fill sizing, multi-select and the mouse
        /// handlers.
        /// </summary>
        void InitGrid()
        {
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.MultiSelect = true;
            grid.CellMouseDown += new DataGridViewCellMouseEventHandler(grid_CellMouseDown);
            grid.MouseDown += new MouseEventHandler(grid_MouseDown);
            grid.DoubleClick += new EventHandler(grid_DoubleClick);
            grid.ColumnHeadersHeight = 30;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersVisible = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.BackgroundColor = Color.White;
        }

        /// <summary>
        /// InitVars must run before the panel is created. InitPanelBotoes reads the designer height
        /// of 478, which puts the panel's top at 438.
        /// </summary>
        void InitObjectos()
        {
            InitVars();
            InitGrid();
            InitPanelBotoes();
        }

        #endregion

        /// <summary>
        /// Copies ViewType into NextViewType when Init runs.
        /// </summary>
        private void InitApplicationSecurity()             { _nextViewType = _viewType;                          }
        /// <summary>
        /// Always returns true, so ToolBar_Add_Item never returns early on this check.
        /// </summary>
        private bool ApplicationCanViewItem(AplicacaoTipos[] applications) {return true;}

        //=======================================
        #region Called by application buttons
        private void InitVars()
        {
            // Edit is the default view, and Add_select skips it.
            botoes_padding = new Point(5, 6);
            _viewType = ViewTypes.Edit;
        }

        /// <summary>
        /// Only five distinct values exist: editar 0, eliminar 1, inserir 2, visualizar 3 and none
        /// 4. Every other name is an alias of one of them, so the switches in Menu_Add_Item
        /// distinguish just these five.
        /// </summary>
        protected enum ItemsTipo { editar, eliminar, inserir, visualizar, none, Edit = editar, Update = editar, IsLine = editar, Delete = eliminar, IsDelete = eliminar, Insert = inserir, Novo = inserir, Editar = editar, Alterar = editar, Edicao = editar, Eliminar = eliminar, Remover = eliminar, Other = none, DropDown = none, Button = none, Cima = none, Novalinha = none, Baixo = none, NotNeed = none, OnSelect = none, OnMultiSelect = none, Nulo = none, Selecciona_1 = none, Selecciona_1_ou_mais = none, Properties = none, SelNone = none, SelOne = none, SelOneOrMore = none, Botton = none, sempre = none, grid = none, NovoDocumento = inserir, _Insert = inserir, Add = inserir, Alter = editar, gridSingle = none, Primary = none, Secundary = none, Terciary = none, Toolbar = none, Menu = none, ToolbarMenu = none, insert = inserir, edit = editar, delete = eliminar, DefaultDelete = eliminar, SeparatorBefore = none, Sempre = none, ItensSelecionados = editar, DonwaLoad = none, EditMenu = editar, Grid = none, Toolbar_drop = none, Apagar = eliminar,
            ToolBar = none,
            Detail = none,
            Both = none,
            Inserir = inserir,
            Ler = visualizar,
            MenuNew = inserir,
            Lista = none,
            Controlo = none,
            Action_Bar = inserir,
            Action = editar,
            Action_Delete = eliminar
        }

        MioPanel _panel_botoes;
        /// <summary>
        /// A 40 pixel strip anchored to the bottom and both sides that holds the buttons added by
        /// Adiciona_botao.
        /// </summary>
        private void InitPanelBotoes()
        {
            _panel_botoes = new MioPanel();
            _panel_botoes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _panel_botoes.Top = this.Height - 40;
            _panel_botoes.Height = 40;
            _panel_botoes.Width = this.Width;
            _panel_botoes.BackColor = Color.WhiteSmoke;

            this.Controls.Add(_panel_botoes);
        }

        /// <summary>
        /// The width comes from the text length. For example, six characters give 6*7+40 = 82
        /// pixels, at a height of 28. Existing buttons shift left by the new width plus 5, and the
        /// new button takes the right edge: with a 693 pixel panel its left is 693-82-5 = 606. The
        /// button added last is therefore the rightmost one.
        /// </summary>
        MioBotao Adiciona_botao(string texto, string CommandKey, Icon icone)
        {
            int _left = 0;
            Size BtSize = new System.Drawing.Size(75, 28);
            MioBotao button = new MioBotao();

            button.Size = new System.Drawing.Size(texto.Length * 7 + 40, BtSize.Height);
            button.Text = texto;
            button.CommandKey = CommandKey;
            button.Icone = icone;

            if (_panel_botoes.Controls.Count > 0)
            {
                for (int i = 0; i < _panel_botoes.Controls.Count; i++)
                    _panel_botoes.Controls[i].Left -= (button.Size.Width + botoes_padding.X);
            }

            _left = _panel_botoes.Width - button.Size.Width - botoes_padding.X;

            button.Anchor = AnchorStyles.Right;
            button.Location = new System.Drawing.Point(_left, botoes_padding.Y);

            _panel_botoes.Controls.Add(button);

            if (this.CommandKey == CommandKey)
                button.CheckPermission = false;

            button.CheckPermission = false;

            return button;
        }

        /// <summary>
        /// The Ins shortcut is registered only when InsertTest allows inserting, and the Del
        /// shortcut only when a form is known. In Select view, edit, delete and insert items are
        /// not added, but their shortcuts are still registered.
        /// </summary>
        protected GridMenuItems Menu_Add_Item(string texto, string CommandKey, Icon imagem, ItemsTipo tipo, params AplicacaoTipos[] applications)
        {
            if (hideAll)
                return new GridMenuItems();

            if (tipo == ItemsTipo.inserir && InsertTest())
            {
                _form.Shortcuts.Add(KeyValues.Ins, CommandKey, this);
            }
            else if (tipo == ItemsTipo.eliminar)
            {
                if(_form != null)
                    _form.Shortcuts.Add(KeyValues.Del, CommandKey, this);
            }

            switch (tipo)
            {
                case ItemsTipo.editar:
                case ItemsTipo.eliminar:
                case ItemsTipo.inserir:
                
                    if (_viewType == ViewTypes.Select)
                        return new GridMenuItems();
                    break;
            }

            // Like every add method here, the entry text carries its command key after an @.
            string cmd = texto + "@" + CommandKey;
            Menu.Items.Add(cmd, BitmapCache.GetBitmap(imagem, 0));

            MioBotao button = Adiciona_botao(texto, CommandKey, imagem);

            // Maps the item kind to the button's action type. The none kind, used by the
            // four-argument overload, becomes ActionType.View.
            switch (tipo)
            {
                case ItemsTipo.editar:      button.ActionType = ActionType.Special; break;
                case ItemsTipo.eliminar:    button.ActionType = ActionType.Delete;  break;
                case ItemsTipo.inserir:     button.ActionType = ActionType.New;     break;
                case ItemsTipo.visualizar:  button.ActionType = ActionType.ReadOnly;break;
                case ItemsTipo.none:        button.ActionType = ActionType.View;    break;
            }

            // Returns the menu item just added, because LoadMenuItems takes the last one.
            return LoadMenuItems(Menu, null, button);
        }

        /// <summary>
        /// Shortcut for items that are not edit, delete, insert or view items.
        /// </summary>
        protected void Menu_Add_Item(string texto, string CommandKey, Icon imagem, params AplicacaoTipos[] applications)
        {
            Menu_Add_Item(texto, CommandKey, imagem, ItemsTipo.none, applications);
        }

        /// <summary>
        /// Adds a context menu entry and a toolbar button but no panel button. The first call
        /// creates the toolbar through the Toolbar getter, which moves the grid down by 40 pixels.
        /// </summary>
        protected GridMenuItems ToolBar_Add_Item(string texto, string CommandKey, Icon imagem, params AplicacaoTipos[] applications)
        {
            if (hideAll)
                return new GridMenuItems();

            if (!ApplicationCanViewItem(applications))
                return new GridMenuItems();

            // Context menu bitmap
            Bitmap bmp = null;
            if (imagem != null)
                bmp = BitmapCache.GetBitmap(imagem, 0);

            Menu.Items.Add(texto + "@" + CommandKey, bmp);
            AddToolBarItem(texto, CommandKey, imagem);

            return LoadMenuItems(Menu, Toolbar, null);
        }

        /// <summary>
        /// Adds the ready-made drop-down to the toolbar unless HideAllButtons was called.
        /// </summary>
        protected void ToolStripDownBar_Add_Item(ToolStripDropDownButton tool)
        {
            if (hideAll)
                return;

            Toolbar.Items.Add(tool);
        }

        /// <summary>
        /// Builds an item with the usual text@key format without adding it anywhere.
        /// </summary>
        protected ToolStripMenuItem NewMenu(string texto, string CommandKey, Icon imagem)
        {
            Bitmap bmp = null;
            if (imagem != null)
                bmp = BitmapCache.GetBitmap(imagem, 0);

            return new ToolStripMenuItem(texto + "@" + CommandKey, bmp);
        }

        /// <summary>
        /// Assumes each non-null container already holds at least one item and returns its last
        /// one. For the toolbar this is the button, since AddToolBarItem adds the separator before
        /// it.
        /// </summary>
        GridMenuItems LoadMenuItems(MioContextMenuStrip Menu, MioToolStrip Toolbar, MioBotao button)
        {
            GridMenuItems gmi = new GridMenuItems();

            if (Menu != null)       gmi.ContextmenuItem = (ToolStripMenuItem)Menu.Items[Menu.Items.Count - 1];
            if (Toolbar != null)    gmi.ToolBarItem = Toolbar.Items[Toolbar.Items.Count - 1];
            if (button != null)     gmi.Button = button;

            return gmi;
        }
        #endregion

        //========================================
        private void AddToolBarItem(string toolTip, string CommandKey, Icon imagem)
        {
            // Each call adds two toolbar items, a separator followed by the button.
            Bitmap bmp = null;
            if (imagem != null)
                bmp = BitmapCache.GetBitmap(imagem, 0);

            string cmd = toolTip + "@" + CommandKey;

            // Toolbar add item
            Toolbar.Items.Add(new ToolStripSeparator());
            Toolbar.Items.Add(cmd, bmp);
        }

        private MioToolStrip _toolbar;
        /// <summary>
        /// On first use, the toolbar is added in front and the grid is moved down and shortened by
        /// 40 pixels once.
        /// </summary>
        private MioToolStrip GetToolBar()
        {
            int toolbarheight = 40;

            if (_toolbar == null)
            {
                _toolbar = new MioToolStrip();
                _toolbar.ImageScalingSize = new Size(32, 32);
                toolbarheight = 40;

                Controls.Add(_toolbar);
                _toolbar.BringToFront();
                grid.Top += toolbarheight;
                grid.Height -= toolbarheight;
            }

            return _toolbar;
        }

        //====================================
        private void ColumnConfigClick(object sender, object tag)
        {
            // An empty or null result from the wizard clears both columns and rows. Any other
            // result rebuilds the grid from the visible columns only.
            DataGridColumnList newColumns = frmGridColumnsWizard.Run(Grid);

            if ((newColumns == null) || (newColumns.Count == 0))
            {
                GridFormat();
            }
            else
            {
                Grid.Columns.Clear();

                foreach (DataGridColumn column in newColumns)
                {
                    // Hidden columns are left out entirely rather than added as invisible columns.
                    if (!column.Visible)
                        continue;

                    DataGridViewCell cell = new DataGridViewTextBoxCell();
                    cell.Style.BackColor = Grid.DefaultCellStyle.BackColor;

                    DataGridViewColumn col = new DataGridViewColumn();
                    col.HeaderText = column.Name;
                    col.DataPropertyName = column.PropertyName;
                    col.FillWeight = column.ColFillWeight;

                    if (column.ItemType != typeof(System.Boolean))
                        col.CellTemplate = cell;

                    col.CellTemplate = cell;

                    Grid.Columns.Add(col);
                }
            }
        }

        private void AddColumnConfig()
        {
            _form.Commands.Set(CommandKey + "100", new EventHandlerCommand(ColumnConfigClick));
            ToolBar_Add_Item(MioResources.Config, CommandKey + "100", QuabeLor.Forms.Resources.Resources.GetIcon("icon_automatico"));
        }

        //======================================
        protected void Add_Refresh()
        {
            // Only adds a refresh entry when OnRefresh already has a subscriber at the time the
            // menu is built, so handlers must be attached before Menu is first read.
            if (_onRefresh == null)
                return;

            string cmd = CommandKey + "1";

            if (_form != null)
            {
                _form.Commands.Set(cmd, new EventHandlerCommand(RefreshClick));
                // F5 reaches the same refresh command as the menu entry.
                _form.Shortcuts.Add(KeyValues.F5, cmd, this);
            }

            string txt = MioResources.Atualizar + "@" + cmd;
            Menu.Items.Add(txt, null);
        }

        //======================================
        protected void AddSearchOptions()
        {
            // Called while the menu is built and again on the first non-null data source. When no
            // data is bound at menu time it returns, and the option is added once data arrives.
            if (grid.DataSource == null)
                return;

            if (!grid.Show_integrated_search)
                return;

            string cmd = CommandKey + "5";

            if(_form != null)
                _form.Commands.Set(cmd, new EventHandlerCommand(SearchOptionsClick));

            string option = MioResources.Mostrar_apenas_registos_encontrados + "@" + cmd;

            // CheckOnClick flips the check mark on each click, in step with the
            // ShowOnlyFoundRecords toggle in SearchOptionsClick.
            searchOptionsMenuItem = new ToolStripMenuItem(option);
            searchOptionsMenuItem.CheckOnClick = true;
            searchOptionsMenuItem.CheckState = CheckState.Unchecked;

            Menu.Items.Add(searchOptionsMenuItem);
        }

        /// <summary>
        /// Default hook that allows reading.
        /// </summary>
        protected virtual bool CanRead() { return true; }

        /// <summary>
        /// Runs once per instance. It relies on Menu_Add_Item having just added the last panel
        /// button and the last menu item, then hides both and registers a tester that shows them.
        /// When the panel is empty, for example after HideAllButtons, it returns before registering
        /// that tester.
        /// </summary>
        protected void AddReadOnlyButton(string CommandKey, QuabeLor.Forms.ListBase.ReadOnlyTest test)
        {
            if (readOnlyButtonAdded)
                return;

            readOnlyTest = test;

            readOnlyButtonAdded = true;

            Menu_Add_Item(MioResources.Visualizar, CommandKey,
                QuabeLor.Forms.Resources.Resources.GetIcon("icon_ok"),
                ItemsTipo.visualizar, AplicacaoTipos.Null);

            int itens = _panel_botoes.Controls.Count;
            if (itens == 0) return;

            readOnlyButton = (MioBotao)_panel_botoes.Controls[_panel_botoes.Controls.Count - 1];
            readOnlyButton.Visible = false;
            readOnlyToolStripMenuItem = (ToolStripMenuItem)Menu.Items[Menu.Items.Count - 1];
            readOnlyToolStripMenuItem.Visible = false;

            _form.Commands.AddTester(CommandKey, new EventHandlerCommandTester(ReadOnlyTester));
        }

        /// <summary>
        /// Returns false until both controls exist. Otherwise each run makes both controls visible
        /// exactly when readOnlyTest returns true.
        /// </summary>
        private bool ReadOnlyTester()
        {
            if (readOnlyButton == null || readOnlyToolStripMenuItem == null) return false;

            bool result = readOnlyTest();

            readOnlyButton.Visible = result;
            readOnlyToolStripMenuItem.Visible = result;

            return result;
        }

        //======================================
        protected void Add_select()
        {
            // Only adds the select command outside Edit and View, so ViewType must be changed, for
            // example through SetViewType, before the menu is built. The command is enabled only
            // while exactly one row is selected.
            if ((_viewType != ViewTypes.Edit) && (_viewType != ViewTypes.View))
            {
                _form.Commands.Set(CommandKey + "10", new EventHandlerCommand(SelectClick));
                _form.Commands.AddTester(CommandKey + "10", new EventHandlerCommandTester(SelectClickTest));
                Menu_Add_Item(MioResources.Seleccionar, CommandKey + "10",
                    QuabeLor.Forms.Properties.Resources.hand_point, 
                    AplicacaoTipos.Null);
            }
        }

        //===============================
        protected void Adiciona_Botao_Fechar()
        {
            // In Select view the entry reads as cancel with the cancel icon. Every other view uses
            // the close text with the ok icon. The command is registered under CommandKey itself
            // and runs OkClick.
            string txt = "";
            Icon icon = null;

            switch (_viewType)
            {
                case ViewTypes.Select:  txt = MioResources.Cancel;       icon = QuabeLor.Forms.Properties.Resources.botCancelIcon;    break;
                case ViewTypes.Edit:
                case ViewTypes.View:
                default:        txt = MioResources.Fechar;       icon = QuabeLor.Forms.Properties.Resources.icon_ok;      break;
            }

            if (_mostrar_botao_fechar)
            {
                _form.Commands.Set(CommandKey, new EventHandlerCommand(OkClick));
                Menu_Add_Item(txt, CommandKey, icon, AplicacaoTipos.Null);
            }
        }

        /// <summary>
        /// Registers the select-all command under CommandKey plus "20" and adds a menu entry
        /// without an icon.
        /// </summary>
        protected void Adiciona_SelectAll()
        {
            string cmd = CommandKey + "20";

            if(_form != null)
                _form.Commands.Set(cmd, new EventHandlerCommand(SelectAll));

            string txt = MioResources.SeleccionarTudo + "@" + cmd;
            
            Menu.Items.Add(txt, null);
        }

        #region Menu conditions
        /// <summary>
        /// Reading Toolbar creates it and makes room in the grid.
        /// </summary>
        public MioToolStrip Toolbar
        {
            get { return GetToolBar(); }
            set { _toolbar = value; }
        }

        public FormMioBase Form
        {
            get { return _form; }
        }

        public object Tag1
        {
            get { return _tag; }
        }

        private MioContextMenuStrip _menu;
        public MioContextMenuStrip Menu
        {
            get { return GetMenu(); }
        }

        /// <summary>
        /// _menu is assigned before InitMenu runs, so any read of Menu from inside the steps below
        /// returns this same instance. Subclass items from InitMenu are added first. Because each
        /// new panel button is placed at the right edge, the standard buttons added later end up to
        /// their right.
        /// </summary>
        private MioContextMenuStrip GetMenu()
        {
            if (_menu != null)
                return _menu;

            _menu = new MioContextMenuStrip();

            InitMenu();

            Adiciona_SelectAll();
            Add_Refresh();
            AddSearchOptions();
            Add_select();
            Adiciona_Botao_Fechar();

            CheckPanelBotoes();

            return _menu;
        }
        #endregion

        /// <summary>
        /// Override to add subclass items with Menu_Add_Item or ToolBar_Add_Item.
        /// </summary>
        public virtual void InitMenu() { }

        protected void SelectAll(object sender, object tag)    { grid.SelectAll();  }

        protected virtual void Delete(object sender, object tag) { }
        /// <summary>
        /// Deleting and inserting are disabled unless a subclass overrides these tests.
        /// </summary>
        protected virtual bool DeleteTest() { return false; }

        protected virtual void Insert(object sender, object tag) { }
        protected virtual bool InsertTest() { return false; }

        /// <summary>
        /// Setting DialogResult on a form shown as a modal dialog closes that dialog with OK.
        /// </summary>
        protected void SelectClick(object sender, object tag)                   
        {
            if (this.ParentForm != null)
                this.ParentForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Enables the select command only for exactly one selected row.
        /// </summary>
        protected bool SelectClickTest() { return grid.SelectedRows.Count == 1; }

        /// <summary>
        /// Raises OnOk and removes the form's commands. When the list is hosted in a TabPage inside
        /// a TabControl, that tab is then removed.
        /// </summary>
        protected void OkClick(object sender, object tag)
        {
            EventOk();

            if ((this.Parent != null) && (this.Parent is TabPage) && (this.Parent.Parent != null) && (this.Parent.Parent is TabControl))
            {
                (this.Parent.Parent as TabControl).TabPages.Remove(this.Parent as TabPage);
            }
        }

        protected void RefreshClick(object sender, object tag)
        {
            RaiseRefresh();
        }

        /// <summary>
        /// Toggles found-records-only mode and rebinds. Turning the mode off also triggers a
        /// refresh, so the full data is loaded again.
        /// </summary>
        protected void SearchOptionsClick(object sender, object tag)
        {
            ToolStripDropDownItem item = (ToolStripDropDownItem)sender;

            string txt = item.Text;

            grid.ShowOnlyFoundRecords = !grid.ShowOnlyFoundRecords;

            grid.DataBindFind();

            if (grid.ShowOnlyFoundRecords == false)
                RaiseRefresh();
        }

        /// <summary>
        /// When default columns exist, it proceeds only if at least one of them has a fill weight
        /// of 0. The weights are then given to the visible columns in order. For example, weights 2
        /// and 1 with columns A visible, B hidden and C visible give A 2 and C 1. It returns
        /// without changes when there are more weights than visible columns.
        /// </summary>
        protected void GridColumnsResize(params float[] list)
        {
            bool a = false;

            if (_defaultColumns != null)
            {
                foreach (DataGridColumn column in _defaultColumns)
                    if (column.ColFillWeight == 0)
                    {
                        a = true;
                        break;
                    }

                if (!a) return;
            }

            //=====================================================================
            // normal
            if ((list.Length == 0) && (grid.ColumnCount > 1))
            {
                for (int i = 0; i < grid.Columns.Count; i++)
                    grid.Columns[i].Width = grid.Width / (grid.Columns.Count - 1);
            }

            //=====================================================================
            if (grid.Columns.Count == 0)
                return;

            bool visivelFirst = grid.Columns[0].Visible;
            int offset = (grid.Columns[0].Visible ? 0 : 1);

            //=====================================================================
            int col_count = 0;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Visible)
                    col_count++;
            }

            if (col_count < list.Length)
                return;

            //=====================================================================
            int idx = 0;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if ((grid.Columns[i].Visible) && list.Length > idx)
                {
                    grid.Columns[i].FillWeight = list[idx];
                    idx++;
                }
            }
        }

        /// <summary>
        /// The grid spans the full width and leaves 43 pixels for the panel, minus the toolbar's
        /// height when one exists. The panel's left is Width minus the panel width, which aligns
        /// its right edge with the control: a 693 pixel panel in an 800 pixel control gets left
        /// 107.
        /// </summary>
        protected virtual void DoResize(object sender, EventArgs e)
        {
            grid.Left = 0;
            grid.Width = this.Width;
            if (_toolbar != null)
                grid.Height = this.Height - 43 - _toolbar.Height;
            else
                grid.Height = this.Height - 43;

            _panel_botoes.Top = this.Height - 40;
            _panel_botoes.Left = -(_panel_botoes.Width - this.Width);
        }

        /// <summary>
        /// A selection change reruns the form's testers, which re-enables the commands and updates
        /// the read-only button's visibility.
        /// </summary>
        void grid_OnSearchGridSelectionChanged(MioDataGridSearch.GridRowSelectionStates state)
        {
            Form.Commands.RunTester();
        }

        /// <summary>
        /// Places c1 8 pixels to the left of c2, or 4 pixels from the control's right edge when c2
        /// is null.
        /// </summary>
        protected void NextLeft(Control c1, Control c2)
        {
            if (c2 == null)
                c1.Left = this.Width - c1.Width - 4;
            else
                c1.Left = c2.Left - c1.Width - 8;
        }

        #region Events
        Event _onRefresh;
        public event Event OnRefresh
        {
            add { _onRefresh += value; }
            remove { _onRefresh -= value; }
        }

        /// <summary>
        /// Does nothing without a subscriber. After the handler runs, filter mode is reset to off
        /// and its menu check is cleared.
        /// </summary>
        public void RaiseRefresh()
        {
            if (_onRefresh != null)
            {
                _onRefresh();

                if ((grid.DataSource != null) && (searchOptionsMenuItem != null))
                {
                    searchOptionsMenuItem.Checked = false;
                    grid.ShowOnlyFoundRecords = false;
                }
            }
        }
        
        Event _onSelect;
        public event Event OnSelect
        {
            add { _onSelect += value; }
            remove { _onSelect -= value; }
        }
        /// <summary>
        /// Raises OnSelect, then removes the form's commands, which requires Form to be non-null.
        /// </summary>
        void EventSelect()
        {
            if (_onSelect != null)
                _onSelect();
            RemoveCommands();
        }

        Event _onOk;
        public event Event OnOk
        {
            add { _onOk += value; }
            remove { _onOk -= value; }
        }
        /// <summary>
        /// Runs the subscribers before the commands are removed, so handlers still see them.
        /// </summary>
        void EventOk()
        {
            if (_onOk != null)
                _onOk();

            RemoveCommands();
        }

        private void RemoveCommands()
        {
            Form.Commands.RemoveAll();
        }

        Event _onGridResize;
        public event Event OnGridResize
        {
            add { _onGridResize += value; }
            remove { _onGridResize -= value; }
        }
        /// <summary>
        /// A subscriber replaces the default behaviour. Without one, GridColumnsResize runs with no
        /// weights.
        /// </summary>
        void EventGridResize()
        {
            if (_onGridResize != null )
                _onGridResize();
            else
                GridColumnsResize(new float[0]);  
        }

        #endregion

        #region Write your code here
        /// <summary>
        /// Has no effect when no form is known.
        /// </summary>
        public void SetCursorWait(bool wait)
        {
            if (Form != null)
            {
                Form.Cursor = wait ? Cursors.WaitCursor : Cursors.Default;
            }
        }

        /// <summary>
        /// True only for exactly one selected row that has a bound item.
        /// </summary>
        public bool IsItemSelected()
        {
            return grid.SelectedRows.Count == 1 && grid.SelectedRows[0].DataBoundItem != null;
        }

        /// <summary>
        /// A denied view sets the grid's error text before returning false.
        /// </summary>
        protected bool CanView(ListSecurity Security)
        {
            if (!Security.CanView)
                Grid.SetErrorText();

            return Security.CanView;
        }

        /// <summary>
        /// This test and the delete and edit tests below require a single selected bound row before
        /// the security flag is consulted. The insert test needs no selection.
        /// </summary>
        protected bool CanRead(ListSecurity Security)
        {
            if (!IsItemSelected())
                return false;

            return Security.AsReadOnly;
        }

        protected bool DeleteTest(ListSecurity Security)
        {
            if (!IsItemSelected())
                return false;

            return Security.Delete;
        }
        protected bool EditTest(ListSecurity Security)
        {
            if (!IsItemSelected())
                return false;

            return Security.Edit;
        }

        protected bool InsertTest(ListSecurity Security)
        {
            return Security.New;
        }

        /// <summary>
        /// The grid is bound to a copy of the list, so later adds or removes on the caller's list
        /// do not reach the grid. A null list shows an empty grid. A list that Init gave no form takes
        /// the main form as its owning form.
        /// </summary>
        public virtual void SetList(IList list)
        {
            // InitCommands always receives the main form, even when Init supplied a different
            // form.
            if (_form == null)
                _form = MioApplicationBase.Instance.MainForm as FormMioBase;
            grid.SetDataSource(GetGenericList(list));   
            InitCommands(MioApplicationBase.Instance.MainForm as FormMioBase, null);
        }

        object _filtro;
        public object Filtro
        {
            get { return _filtro; }
        }

        /// <summary>
        /// Stores the filter, which is read back through Filtro.
        /// </summary>
        public void SetFiltroNew(object filtro)
        {
            _filtro = filtro;
        }

        #endregion

    }

    #pragma warning restore 1591
}

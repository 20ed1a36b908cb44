using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Forms.Wizard;

namespace QuabeLor.Forms.Data
{
    public class MioDataGridSearch : MioDataGridView
    {
        private bool _isDataBound;
        private string _waitingText;
        private bool _showWaitingText;
        private string _noRecordsSTR;
        private string _foundRecordsSTR;
        private string _totalRecordsSTR;
        private string _searchColumnSTR;
        private string _searchCriteriaSTR;
        private string _actualRecordSTR;
        private bool _hasMouseOverStyle;
        private Color _selectedRowColor;
        private Color _mouseOverColor;

        private bool _show_integrated_search = false;

        private int _sortedColumnIndex;
        private SortOrder _sortedColumnOrder;

        private bool _showOnlyFoundRecords;

        private MioWizard wizard;
        int conta_registos_encontrados = 0;
        private InfoPanel info;
        private string buffer_grid;
        private bool pesquisaF3;
        private bool pesquisaRefreshing;
        protected internal int coluna = 0;
        protected internal int linha = 0;
        private string searchColumnField;
        private List<int> _f3SearchItemIndexList;
        private int _f3Index;
        private bool _ignoreKey;
        private bool _keyIsShortcut;
        private bool _internalSelectionChanged;
        private bool _loading;
        private bool _searching;
        private bool _baseKeyDownDone;

        private string errText = "";
        private bool showError = false;

        /// <summary>
        /// used to update the Mouse Over style
        /// </summary>
        private static int MouseOver_linha;

        /// <summary>
        /// holds the actual row selection state
        /// </summary>
        private GridRowSelectionStates _rowSelectionState;

        /// <summary>
        /// holds the Grid bind as SortableBindingLis
        /// </summary>
        private SortableBindingList<object> sbList;

        /// <summary>
        /// holds the Grid bind List
        /// </summary>
        private List<object> list;

        /// <summary>
        /// holds the search fond record list
        /// </summary>
        private List<object> foundList;

        /// <summary>
        /// holds the search fond record unbound index list
        /// </summary>
        private List<int> unboundIndexList;

        #region Events

        /* SEARCHGRID EVENTS */
        private _OnSearchGridSelectionChanged _onSearchGridSelectionChanged;
        private _OnSearchFieldChange _onSearchFieldChange;
        private _OnSearchTextChange _onSearchTextChange;

        /* EXTRA EVENTS */
        // onDataChanged is called when source list changes on the grid. this includes row change and deletion
        private _OnDataChanged _onDataChanged;
        // onUpdateBindRow is called when a row is updated and the grid is refreshed
        private _OnUpdateBindRow _onUpdateBindRow;

        /*  DELEGEATES ENUMS */
        public delegate bool DItemBelongsToGrid(object obj);
        public delegate void _OnSearchGridSelectionChanged(GridRowSelectionStates state);
        public delegate void _OnSearchFieldChange(string searchField);
        public delegate void _OnSearchTextChange(string searchText);
        public delegate void _OnDataChanged(object sender, List<object> gridObjListChange);
        public delegate void _OnUpdateBindRow();

        public enum GridRowSelectionStates
        {
            None,
            Single,
            Multiple
        }
        #endregion

        public enum Records
        {
            Default,
            OnlyFound
        }

        #region Initializations
        public MioDataGridSearch()
            : base()
        {
            buffer_grid = "";
            _rowSelectionState = GridRowSelectionStates.None;
            _waitingText = MioResources.PorFavorAguarde;

            InitStyle2();
            InitStyle();
            InitSearchText();

            InitEvents();
        }

        #endregion

        //// PROPERTIES

        #region Properties

        /// <summary>
        /// returns if the DataGridView is bound to a source or not
        /// </summary>
        public bool IsDataBound
        {
            get { return _isDataBound; }
        }

        /// <summary>
        /// Gets and sets the waiting text typically displayed on loading and search operations
        /// this text follows culture
        /// </summary>
        public string WaitingText
        {
            get { return _waitingText; }
            set { _waitingText = value; }
        }

        /// <summary>
        /// Gets and sets if the waiting text should currently be displayed
        /// this is mostly for internal use only
        /// </summary>
        public bool ShowWaitingText
        {
            get { return _showWaitingText; }
            set { SetShowWaitingText(value); }
        }

        /// <summary>
        /// Invalidate plus DoEvents forces the overlay to paint right away, before a blocking
        /// search. DoEvents also processes pending input, so handlers can run re-entrantly here.
        /// </summary>
        private void SetShowWaitingText(bool value)
        {
            _showWaitingText = value;
            this.Invalidate();

            Application.DoEvents();
        }

        /// <summary>
        /// Gets and Sets the No Records Found Text typically displayed in tha info panel
        /// this text follows culture
        /// </summary>
        public string NoRecordsSTR
        {
            get { return _noRecordsSTR; }
            set { _noRecordsSTR = value; }
        }

        /// <summary>
        /// Gets and Sets the Found Records Text typically displayed in tha info panel
        /// this text follows culture
        /// </summary>
        public string FoundRecordsSTR
        {
            get { return _foundRecordsSTR; }
            set { _foundRecordsSTR = value; }
        }

        /// <summary>
        /// Gets and Sets the Total Records Text typically displayed in tha info panel
        /// this text follows culture
        /// </summary>
        public string TotalRecordsSTR
        {
            get { return _totalRecordsSTR; }
            set { _totalRecordsSTR = value; }
        }
        /// <summary>
        /// Gets and Sets the Search Column Text typically displayed in tha info panel
        /// this text follows culture
        /// </summary>
        public string SearchColumnSTR
        {
            get { return _searchColumnSTR; }
            set { _searchColumnSTR = value; }
        }

        /// <summary>
        /// Gets and Sets the Search Criteria Text typically displayed in tha info panel
        /// this text follows culture
        /// </summary>
        public string SearchCriteriaSTR
        {
            get { return _searchCriteriaSTR; }
            set { _searchCriteriaSTR = value; }
        }

        /// <summary>
        /// Gets and Sets the Actual Record Text typically displayed in tha info panel
        /// this text follows culture
        /// </summary>
        public string ActualRecordSTR
        {
            get { return _actualRecordSTR; }
            set { _actualRecordSTR = value; }
        }

        /// <summary>
        /// Gets and Sets if the Grid has a mouse over style or not
        /// </summary>
        public bool HasMouseOverStyle
        {
            get { return _hasMouseOverStyle; }
            set { _hasMouseOverStyle = value; }
        }

        /// <summary>
        /// Gets and Sets the color of the Selected row
        /// </summary>
        public Color SelectedRowColor
        {
            get { return _selectedRowColor; }
            set { SetSelectedRowColor(value); }
        }

        private void SetSelectedRowColor(Color value)
        {
            _selectedRowColor = value;
        }

        /// <summary>
        /// Gets and sets the color o the Mouse Over Color
        /// </summary>
        public Color MouseOverColor
        {
            get { return _mouseOverColor; }
            set { _mouseOverColor = value; }
        }


        /// <summary>
        /// Gets/sets a value specifying whether or not the user will search records using the integrated method
        /// in the grid or the user search using his own code
        /// </summary>
        public bool Show_integrated_search
        {
            get { return _show_integrated_search; }
            set { _show_integrated_search = value; }
        }

        /// <summary>
        /// Returns the Records Founded on the las search
        /// </summary>
        [Browsable(false)]
        public int RecordsFound
        {
            get { return conta_registos_encontrados; }
            set { conta_registos_encontrados = value; }
        }


        /// <summary>
        /// Gets and sets a vale specifing whether or not the grid should display all data sources or only
        /// the resulting from the last search made
        /// </summary>
        public bool ShowOnlyFoundRecords
        {
            get { return _showOnlyFoundRecords; }
            set { SetShowOnlyFoundRecords(value); }
        }

        /// <summary>
        /// The F3 position restarts whenever the view mode flips. Bound grids rebind to the full or
        /// found list; with an empty buffer, found-only mode binds nothing.
        /// </summary>
        private void SetShowOnlyFoundRecords(bool value)
        {
            _f3Index = 0;
            _showOnlyFoundRecords = value;
            if (info != null)
                info.SetInfoTXTFocus();

            if (IsDataBound)
            {
                if (value)
                {
                    if (SearchBuffer == null || SearchBuffer.Length == 0)
                        UpdateDataSource(null, Records.OnlyFound);
                    else
                        UpdateDataSource(Records.OnlyFound);
                }
                else
                {
                    UpdateDataSource(Records.Default);
                }
            }
            else
            // unbounded Sourced Datagrid refresh
            {
                // Unbound rows are hidden or shown in place, with the waiting overlay shown during
                // the loop.
                ShowWaitingText = true;

                if (value)
                    UpdateUnboundSource(Records.OnlyFound);
                else
                    UpdateUnboundSource(Records.Default);
                ShowWaitingText = false;
            }
        }

        /// <summary>
        /// Gets and Sets the search buffer
        /// the search buffer is a string array of the last search text writen by the user
        /// </summary>
        [Browsable(false)]
        public string SearchBuffer
        {
            get { return buffer_grid; }
            set { buffer_grid = value; }
        }

        /// <summary>
        /// Gets and Sets the List bind to the datagridview
        /// </summary>
        public List<object> DataBindList
        {
            get { return list; }
            set { list = value; }
        }

        #endregion

        #region DataGrid mods
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // this event turns on the mouse over row style
            if (_hasMouseOverStyle)
                aplica_estilo(this, e.X, e.Y, _selectedRowColor, _mouseOverColor);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // erases mouse over style when the mouse leaves the datagridview
            aplica_estilo(this, -1, -1, _selectedRowColor, _mouseOverColor);
        }

        /// <summary>
        /// Clicking the sorted column toggles Descending and Ascending; a new column starts
        /// Ascending. Only the clicked bound column keeps a glyph; all others are cleared.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            base.OnColumnHeaderMouseClick(e);

            if (e.Button == MouseButtons.Left)
            {
                DataGridViewColumn newColumn = Columns[e.ColumnIndex];
                if (newColumn.SortMode == DataGridViewColumnSortMode.NotSortable)
                {
                    Cursor = Cursors.Default;
                    return;
                }
                if (Columns[e.ColumnIndex].IsDataBound)
                {
                    if (_sortedColumnIndex == e.ColumnIndex)
                        _sortedColumnOrder = _sortedColumnOrder == SortOrder.Descending ? SortOrder.Ascending : _sortedColumnOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                    else
                    {
                        _sortedColumnIndex = e.ColumnIndex;
                        _sortedColumnOrder = SortOrder.Ascending;
                    }

                    newColumn.HeaderCell.SortGlyphDirection = _sortedColumnOrder;
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        if (i != e.ColumnIndex)
                            Columns[i].HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// Triggred when the row selection state changes (none, single or multiple rows selected)
        /// </summary>
        public event _OnSearchGridSelectionChanged OnSearchGridSelectionChanged
        {
            add { _onSearchGridSelectionChanged += value; }
            remove { _onSearchGridSelectionChanged -= value; }
        }

        private void RaiseSearchGridSelectionChanged(GridRowSelectionStates _rowSelectionState)
        {
            if (_onSearchGridSelectionChanged != null)
                _onSearchGridSelectionChanged(_rowSelectionState);
        }

        /// <summary>
        /// Triggred when source field changes.
        /// </summary>
        public event _OnSearchFieldChange OnSearchFieldChange
        {
            add { _onSearchFieldChange += value; }
            remove { _onSearchFieldChange -= value; }
        }
        /// <summary>
        /// Listeners run before coluna moves to the named column. A name with no matching column
        /// leaves coluna unchanged.
        /// </summary>
        private void EventSearchFieldChange(string searchField)
        {
            if (_onSearchFieldChange != null)
                _onSearchFieldChange(searchField);

            if (Columns.Contains(searchColumnField))
                coluna = Columns[searchColumnField].Index;
        }

        /// <summary>
        /// Triggred when search text changes.
        /// </summary>
        public event _OnSearchTextChange OnSearchTextChange
        {
            add { _onSearchTextChange += value; }
            remove { _onSearchTextChange -= value; }
        }
        protected internal void EventSearchTextChange(string searchText)
        {
            if (_onSearchTextChange != null)
                _onSearchTextChange(searchText);

            ChangeSearchTextBox(searchText);
        }

        /// <summary>
        /// The text itself is not used; the call only moves focus to the info panel text box, which
        /// must already exist.
        /// </summary>
        private void ChangeSearchTextBox(string searchText)
        {
            info.SetInfoTXTFocus();
        }

        /// <summary>
        /// Triggred when there is a bound row change
        /// </summary>
        public event _OnDataChanged OnDataChanged
        {
            add { _onDataChanged += value; }
            remove { _onDataChanged -= value; }
        }

        private void RaiseDataChanged(Object sender, List<object> gridObjListChange)
        {
            if (_onDataChanged != null)
                _onDataChanged(sender, gridObjListChange);
        }

        /// <summary>
        /// Triggred UpdateBindRow
        /// </summary>
        public event _OnUpdateBindRow OnUpdateBindRow
        {
            add { _onUpdateBindRow += value; }
            remove { _onUpdateBindRow -= value; }
        }
        private void EventUpdateBindRow()
        {
            if (_onUpdateBindRow != null)
                _onUpdateBindRow();
        }

        #endregion

        private void MioDataGridSearch_OnSearchFieldChange(string searchField)
        {
            searchColumnField = searchField;
            info.ResetInfo(searchColumnField, "");
        }
        #region DataGrid Mods

        /// <summary>
        /// The info panel refreshes on every selection change, even while loading. The wizard
        /// button and state logic are skipped while loading.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);

            mostra_info_pesquisa();
            if (_loading)
                return;

            if (SelectedRows.Count > 0)
            {
                linha = SelectedRows[0].Index;
                WizardEnableNxtBtn();
            }
            else
            {
                WizardDisableNxtBtn();
            }

            // Selection changes caused by the grid's own search or key handling stop here. A
            // user-driven change cancels any running search and recomputes the state.
            if (_internalSelectionChanged)
                return;
            CancelSearches();
            GridSelectionLogicChanged();
        }
        /// <summary>
        /// Returns false only on a transition to None. Any other call returns true and raises the
        /// event, even when the state did not change, for example Single to Single.
        /// </summary>
        private bool GridSelectionLogicChanged()
        {
            int curSelCount = SelectedRows.Count;
            bool ret = true;

            /* rowselectionState */
            if (curSelCount == 0 && _rowSelectionState != GridRowSelectionStates.None)
            {
                ret = false;
                _rowSelectionState = GridRowSelectionStates.None;
            }
            else if (curSelCount == 1 && _rowSelectionState != GridRowSelectionStates.Single)
            {
                ret = true;
                _rowSelectionState = GridRowSelectionStates.Single;
            }
            else if (curSelCount > 1 && _rowSelectionState != GridRowSelectionStates.Multiple)
            {
                ret = true;
                _rowSelectionState = GridRowSelectionStates.Multiple;
            }
            if (ret)
                RaiseSearchGridSelectionChanged(_rowSelectionState);
            return ret;
        }

        /// <summary>
        /// This method should be used with extreme caution. place the code in the DataBindingCompleted Event after the grid DataBindingComplete has been called
        /// </summary>
        public void SetErrorText()
        {
            SetErrorText(MioResources.OperadorSemAcesso);
        }

        /// <summary>
        /// This method should be used with extreme caution. place the code in the DataBindingCompleted Event after the grid DataBindingComplete has been called
        /// </summary>
        public void SetErrorText(string errorText)
        {
            errText = errorText;
            showError = true;

            // The error overlay disables the grid and hides the info panel. The grid grows by the
            // panel's height to fill the freed space. info must exist before this is called.
            Enabled = false;
            info.Visible = false;
            Height += info.Height;
            Invalidate();
        }

        private void WriteErrorText(string errText, Graphics gr)
        {
            StringFormat targetDrawFormat = new StringFormat();
            targetDrawFormat.Alignment = StringAlignment.Center;

            gr.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(100, Color.Red))), new Rectangle(0, 0, this.Width, this.Height));
            gr.DrawString(errText, new Font(this.Font.FontFamily, 16, FontStyle.Bold), new SolidBrush(Color.Gray), new RectangleF(0, this.Height / 2 - 20, this.Width, 50), targetDrawFormat);
        }

        /// <summary>
        /// Also sets the flag, so once painted the overlay stays until ShowWaitingText is set
        /// false.
        /// </summary>
        private void WriteWaitingText(Graphics gr)
        {
            _showWaitingText = true;
            StringFormat targetDrawFormat = new StringFormat();
            targetDrawFormat.Alignment = StringAlignment.Center;

            gr.FillRectangle(new SolidBrush(Color.FromArgb(100, Color.LightGray)), new Rectangle(0, 0, this.Width, this.Height));
            gr.DrawString(_waitingText, new Font(this.Font.FontFamily, 14, FontStyle.Bold), new SolidBrush(Color.Gray), new RectangleF(0, this.Height / 2 - 20, this.Width, 50), targetDrawFormat);
        }

        /// <summary>
        /// On unbinding, the found count and panel reset only when the grid is already empty. The
        /// rows are then cleared either way.
        /// </summary>
        private void MioDataGridSearch_DataSourceChanged(object sender, EventArgs e)
        {
            if (DataSource == null)
            {
                if (Rows.Count == 0)
                {
                    conta_registos_encontrados = 0;
                    mostra_info_pesquisa();
                }
                Rows.Clear();
            }
        }

        #endregion

        #region InitializeMethods

        private void InitStyle()
        {
            _mouseOverColor = Color.FromArgb(60, 60, 60);
            _hasMouseOverStyle = true;
            SelectedRowColor = Color.FromArgb(198, 222, 244);
        }

        private void InitStyle2()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            ColumnHeadersHeight = 30;

            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            MultiSelect = true;
            DoubleBuffered = true;
            AllowUserToResizeRows = false;

            Show_integrated_search = true;
            DataSourceChanged += new EventHandler(MioDataGridSearch_DataSourceChanged);
        }

        private void InitSearchText()
        {
            _totalRecordsSTR = MioResources.TotalRegistos_;
            _foundRecordsSTR = MioResources.RegistosEncontrados_;
            _noRecordsSTR = MioResources.SemRegistos;
            _searchColumnSTR = MioResources.ColunaPesquisa_;
            _searchCriteriaSTR = MioResources.CriterioPesquisa_;
            _actualRecordSTR = MioResources.RegistoActual_;
        }

        /// <summary>
        /// No panel is created in design mode. Otherwise the panel is created once when the grid
        /// gets a parent.
        /// </summary>
        private void InitInfoPanel()
        {
            if (MioEnv.InDesignMode)
                return;
            if (info == null)
                info = new InfoPanel(this);
        }

        private void InitEvents()
        {
            OnSearchFieldChange += new _OnSearchFieldChange(MioDataGridSearch_OnSearchFieldChange);
        }

        #endregion

        #region Custom Methods
        /// <summary>
        /// The optional argument overrides the found count. Called with no argument, the existing
        /// count is kept unless the grid recomputes it.
        /// </summary>
        protected internal void mostra_info_pesquisa(params int[] regsFound)
        {
            if (info == null)
                info = new InfoPanel(this);
            info.Visible = Visible;

            int conta_registos = 0;

            if (regsFound.Length != 0)
                conta_registos_encontrados = regsFound[0];

            string valor_campo = "";

            // The current value is shown only for a visible text box column with a selected row.
            // Other column types show an empty value.
            if (!(Rows.Count != 0 && Columns[coluna].Visible && Columns[coluna].GetType() == typeof(DataGridViewTextBoxColumn)))
                valor_campo = "";
            else if (SelectedRows.Count > 0 && coluna != -1)
                valor_campo = Convert.ToString(this.SelectedRows[0].Cells[coluna].FormattedValue);
            else
                valor_campo = "";

            string campo_pesquisa = "";

            if (Columns.Count > 0)
            {
                // Skips hidden columns by advancing coluna permanently. If every column from
                // coluna onward is hidden, this indexes past the end.
                while (!Columns[coluna].Visible)
                    coluna++;

                campo_pesquisa = Columns[coluna].HeaderText;

                // With no buffer and the integrated search on, the panel is reset to the column
                // header and an empty criteria with a zero count.
                if ((buffer_grid.Length > 0 || !Show_integrated_search))
                {
                    // In found-only bound mode the visible rows are exactly the matches, so the
                    // row count doubles as the found count.
                    if (DataSource != null && ShowOnlyFoundRecords)
                        conta_registos_encontrados = Rows.Count;
                    conta_registos = Rows.Count;

                    info.SetInfo(conta_registos, campo_pesquisa, buffer_grid, valor_campo);
                    info.Invalidate();
                }
                else
                {
                    buffer_grid = "";
                    info.ResetInfo(campo_pesquisa, valor_campo);
                    info.SetInfo(conta_registos, campo_pesquisa, buffer_grid, valor_campo);
                }
            }
        }

        /// <summary>
        /// A hidden grid sends its panel to the back as well as hiding it.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (info != null)
            {
                info.Visible = Visible;

                if (!info.Visible)
                    info.SendToBack();
            }
        }

        #endregion

        protected internal void ShowFoundRecords(int recordsFound)
        {
            Cursor = Cursors.Default;
            ShowWaitingText = false;

            if (recordsFound == 0)
            {
                info.SetInfoRecordsFound(0);
            }
            else
                info.SetInfoRecordsFound(recordsFound);

            info.Invalidate();
        }

        #region New Methods

        /// <summary>
        /// Height is hidden below to include the info panel. TrueHeight exposes the grid's own
        /// height alone.
        /// </summary>
        internal int TrueHeight
        {
            get { return base.Height; }
            set { base.Height = value; }
        }

        /// <summary>
        /// The getter adds the info panel's height, but the setter sets only the grid. Reading and
        /// writing back the same value grows the grid.
        /// </summary>
        public new int Height
        {
            get
            {
                if (info != null)
                    return base.Height + info.ActualHeight;
                else
                    return base.Height;
            }
            set { base.Height = value; }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(displayErrorDialogIfNoHandler, e);

            // This assignment changes only the local parameter and does not affect the base call
            // above. The message box and Cancel are what suppress the default error.
            displayErrorDialogIfNoHandler = false;
            MessageBox.Show(MioResources.Linha + ": " + e.RowIndex.ToString() + "\r\n" + MioResources.Excecao + ": " + e.Exception.Message + "\r\n" + MioResources.Fonte + ": " + e.Exception.Source, "DataGrid Error");

            e.Cancel = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (info != null)
                info.ResizeInfo();
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            if (info != null)
                info.SetInfoMove();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            InitInfoPanel();
        }

        /// <summary>
        /// For bound grids this returns before the base call, so RowsAdded is not raised for
        /// data-bound rows.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            if (DataSource != null)
                return;

            base.OnRowsAdded(e);

            if (ShowOnlyFoundRecords)
                UpdateUnboundSource(null, Records.OnlyFound);

        }
        #endregion

        /// <summary>
        /// Header and row header clicks are ignored. A right click still cancels a running search
        /// but skips selection and search-column changes.
        /// </summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;

            CheckIfSearching();

            if (e.Button == MouseButtons.Right)
                return;

            base.OnCellMouseClick(e);

            coluna = e.ColumnIndex;
            linha = e.RowIndex;

            if (ShowOnlyFoundRecords)
            {
                mostra_info_pesquisa();
            }
            else
            {
                // A cell click outside found-only mode clears the buffer, so the next keypress
                // starts a new search on the clicked column.
                buffer_grid = "";


                // True when the grid is bound or edits only from code. An unbound grid that edits
                // only on Enter also qualifies when the column is read-only.
                if (!(DataSource == null && EditMode != DataGridViewEditMode.EditProgrammatically) || (EditMode == DataGridViewEditMode.EditOnEnter && Columns[e.ColumnIndex].ReadOnly))
                {
                    if (Columns[e.ColumnIndex].DataPropertyName != null && Columns[e.ColumnIndex].DataPropertyName != "")
                        EventSearchFieldChange(Columns[e.ColumnIndex].DataPropertyName);

                    linha = e.RowIndex;
                    mostra_info_pesquisa();
                }
            }
        }

        private void CheckIfSearching()
        {
            if (_searching)
            {
                _searching = false;
                SearchGrid1.Searches.CancelSearch();
                Cursor = Cursors.Default;
                ShowWaitingText = false;
                info.ShowProgress(false);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // showError is cleared after the first paint, so the error frame draws only once.
            // Later repaints leave just the grid.
            if (errText.Length > 0 && showError)
            {
                WriteErrorText(errText, e.Graphics);
                showError = false;
            }
            if (ShowWaitingText)
            {
                WriteWaitingText(e.Graphics);
            }
        }



        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            gridKeyPress(e);
        }
        /// <summary>
        /// Runs the base handler first, then routes the character. A shortcut character is dropped,
        /// an ignored key is consumed, and backspace (char 8) reruns the search with the existing
        /// buffer.
        /// </summary>
        public void gridKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (_keyIsShortcut)
                return;

            if (_ignoreKey)
            {
                e.Handled = true;
            }
            else
                if (e.KeyChar == 8)
                {
                    pesquisa();
                }
                else if (!Show_integrated_search)
                {
                    // Without the integrated search box, characters go straight into the grid's
                    // own buffer search. Otherwise they are forwarded to the info panel text box.
                    pesquisa(Convert.ToString(e.KeyChar));
                    mostra_info_pesquisa();
                }
                else
                {
                    info.SetInfoTXTText(e.KeyChar.ToString());
                }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            _baseKeyDownDone = true;
            try
            {
                gridKeyDown(e);
            }
            finally
            {
                _baseKeyDownDone = false;
            }
        }
        public void gridKeyDown(KeyEventArgs e)
        {
            _keyIsShortcut = false;
            // The || stops early. If Home or End matched, KeyIsShortcutKey is never called and
            // _keyIsShortcut stays false. The assignment inside the condition records a modifier
            // shortcut so gridKeyPress can skip the character that follows.
            if (KeyIsGridShortcutKey(e) || (_keyIsShortcut = KeyIsShortcutKey(e)) || FilterKeys(e))
            {
                // OnKeyPress reads _ignoreKey and marks the matching character as handled, so
                // navigation and filtered keys never reach the search buffer.
                _ignoreKey = true;
            }
            else
            {
                pesquisaF3 = false;
                // This value is not read again. The state comparison happens inside
                // GridSelectionLogicChanged.
                GridRowSelectionStates curRowSelectionState = _rowSelectionState;
                // Suppresses the cancel and state logic in OnSelectionChanged while the key is
                // processed. It is reset at the end of the method, but not on the F3 early return.
                _internalSelectionChanged = true;

                _ignoreKey = false;

                info.UpdateSize();

                int indice_linha, indice_coluna;
                // Reselects the current cell before the base key handling, so arrow keys move from
                // a known cell. With no selection this falls back to row 0 and the first visible
                // column.
                guarda_linha_seleccionada(out indice_linha, out indice_coluna);
                if (RowCount != 0)
                    this[indice_coluna, indice_linha].Selected = true;

                // The base handler runs here only when gridKeyDown is called directly; OnKeyDown
                // has already run it.
                if (!_baseKeyDownDone)
                    base.OnKeyDown(e);

                // With no rows left, typed text cannot match anything, so backspace trims the
                // buffer here and the search is rerun.
                if (Rows.Count == 0)
                {
                    // The key code is cast to byte and compared to the backspace value.
                    if ((byte)e.KeyCode == 8 && SearchBuffer.Length > 0)
                        SearchBuffer = SearchBuffer.Substring(0, SearchBuffer.Length - 1);

                    EventSearchTextChange(SearchBuffer);

                    pesquisa();
                }
                else if (e.KeyCode == Keys.F3 && buffer_grid.Length > 0)
                {
                    // Returns before the reset lines below, so _internalSelectionChanged stays
                    // true after an F3 with no completed search.
                    if (!HasF3Next())
                        return;
                    pesquisaF3 = true;
                    pesquisa();
                    mostra_info_pesquisa();
                }
                pesquisaF3 = false;
                GridSelectionLogicChanged();
                _internalSelectionChanged = false;
            }
        }
        private bool HasF3Next()
        {
            return _f3SearchItemIndexList != null;
        }

        private bool FilterKeys(KeyEventArgs e)
        {
            int i = e.KeyValue;

            // Any key value outside the listed ranges is marked handled and reported as filtered.
            // gridKeyDown then sets _ignoreKey for it.
            if (!((i >= 48 && i <= 57) || (i >= 65 && i <= 90) || (i >= 186 && i <= 192) || (i >= 96 && i <= 105) || i == 32 || i == 110 || i == 222 || i == 114 || (i >= 33 && i <= 40) || (i >= 45 && i <= 46)))
            {
                e.Handled = true;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Home and End jump to the first or last row and count as handled grid shortcuts. With no
        /// rows, the keys are still consumed.
        /// </summary>
        private bool KeyIsGridShortcutKey(KeyEventArgs e)
        {
            bool keyIsGridShortcutKey = false;
            if (e.KeyCode == Keys.Home)
            {
                keyIsGridShortcutKey = true;
                if (RowCount > 0)
                {
                    ClearSelection();
                    Rows[0].Selected = true;
                    FirstDisplayedScrollingRowIndex = 0;
                }
            }
            else if (e.KeyCode == Keys.End)
            {
                keyIsGridShortcutKey = true;
                if (RowCount > 0)
                {
                    ClearSelection();
                    Rows[RowCount - 1].Selected = true;
                    FirstDisplayedScrollingRowIndex = RowCount - 1;
                }
            }
            return keyIsGridShortcutKey;
        }

        private bool KeyIsShortcutKey(KeyEventArgs e)
        {
            // A bare Shift or Control press, or any Menu key, counts as a shortcut. With modifiers
            // held, everything is a shortcut except Shift alone or Ctrl+Alt together, so those can
            // still type search characters.
            if (!(e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.ControlKey) || e.KeyCode == Keys.Menu)
            {
                return true;
            }
            else if (e.Modifiers != Keys.None)
            {
                if (!((e.Modifiers & Keys.Control) > 0 && (e.Modifiers & Keys.Alt) > 0) && e.Modifiers != Keys.Shift)
                {
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        private List<object> GetObjAsList(object obj)
        {
            List<object> retList = new List<object>();

            retList.Add(obj);

            return retList;
        }

        /// <summary>
        /// Funtion to add a new row to the gridcontent. 
        /// should be used when the grid is bound. if not use AddUnboundRow
        /// </summary>
        /// <param name="validationFunction">condition the object must meet to be added to the grid</param>
        /// <param name="obj">New row object</param>
        public void AddBindRow(DItemBelongsToGrid validationFunction, object obj)
        {
            if (obj == null) return;

            bool valid = true;
            if (validationFunction != null) valid = validationFunction(obj);
            if (valid) AddBindRow(obj);
        }

        /// <summary>
        /// Funtion to add a new row to the gridcontent. 
        /// should be used when the grid is bound. if not use AddUnboundRow(object[] cells)
        /// </summary>
        /// <param name="obj">New row object</param>
        public void AddBindRow(object obj)
        {
            // Add list object to the bind list
            sbList.Add(obj);
            //Re-sort the list
            sbList.Sort();


            ClearSelection();

            // Bind after first row insert
            if (RowCount == 1) SetDataSource(list);

            // Find Object and Select it in the Grid
            for (int r = 0; r < Rows.Count; r++)
            {
                // Equals finds the first row whose bound item is equal to obj. With duplicates,
                // the earliest match after sorting is selected.
                if (Rows[r].DataBoundItem.Equals(obj))
                {
                    Rows[r].Selected = true;
                    if (r >= 0 && r < Rows.Count) FirstDisplayedScrollingRowIndex = r;
                    RefreshSelectedRow();
                    Focus();

                    RaiseDataChanged(this, GetObjAsList(obj));
                    break;
                }
            }

            GridSelectionLogicChanged();
        }

        /// <summary>
        /// @EXPERIMENTAL 
        /// Funtion to Update a row on the gridcontent. 
        /// should be used when the grid is bound. if not use UpdateUnboundRow
        /// </summary>
        /// <param name="validationFunction">condition the object must meet to stay in the grid</param>
        /// <param name="obj">Updated row object</param>
        public void UpdateBindRow(DItemBelongsToGrid validationFunction, object obj)
        {
            if (obj == null) return;
            bool valid = true;
            if (validationFunction != null) valid = validationFunction(obj);
            if (valid) UpdateBindRow(obj);
            else
                if (SelectedRows.Count > 0)
                {
                    // An object that no longer passes the validation is treated as leaving the
                    // grid, and the selected row is removed in its place.
                    DeleteBindRow(SelectedRows[0].Index);
                    RaiseDataChanged(this, GetObjAsList(obj));
                }
        }

        /// <summary>
        /// @EXPERIMENTAL 
        /// Funtion to Update a row on the gridcontent. 
        /// should be used when the grid is bound. if not use UpdateUnboundRow
        /// </summary>
        /// <param name="obj">Updated row object</param>
        public void UpdateBindRow(object obj)
        {
            if (SelectedRows.Count == 0)
                return;
            // Replaces the record shown at the selected row in list and, in found-only mode, in
            // foundList, which the grid then shows.
            object shown = SelectedRows[0].DataBoundItem;
            int listIndex = list.IndexOf(shown);
            if (listIndex >= 0)
                list[listIndex] = obj;
            int foundIndex = _showOnlyFoundRecords && foundList != null ? foundList.IndexOf(shown) : -1;
            if (foundIndex >= 0)
                foundList[foundIndex] = obj;
            Focus();
            RefreshSelectedRow();
            RaiseDataChanged(this, GetObjAsList(obj));
            EventUpdateBindRow();

            GridSelectionLogicChanged();
        }

        /// <summary>
        /// @EXPERIMENTAL 
        /// Funtion to Update a row on the gridcontent by index. 
        /// should be used when the grid is bound. if not use UpdateUnboundRow(object[] cells, int index)
        /// </summary>
        /// <param name="obj">Updated row object</param>
        /// <param name="index"> position of the row to be updated</param>
        public void UpdateBindRow(object obj, int index)
        {
            // Out-of-range indices are ignored. Rows.Count < index + 1 covers index >= Rows.Count;
            // a negative index is not filtered here.
            if (Rows.Count < index + 1)
                return;
            list[index] = obj;   // Substitui o objetc na posição "index"
            Focus();
            Rows[index].Selected = true;
            RefreshSelectedRow();
            RaiseDataChanged(this, GetObjAsList(obj));
            EventUpdateBindRow();
        }

        /// <summary>
        /// @EXPERIMENTAL 
        /// Funtion to delete a row of the bound gridcontent. 
        /// </summary>
        /// <param name="index">index of the row to be deleted</param>
        public void DeleteBindRow(int index)
        {
            // Guarded against list but removes from sbList, which relies on both holding the same
            // rows.
            if (list.Count < index + 1)
                return;
            sbList.RemoveAt(index);
            // The info panel is reset with only a count; column, criteria and current value are
            // blanked.
            info.SetInfo(sbList.Count, "", "", "");
            GridSelectionLogicChanged();
        }


        #region Funções SQL

        private void UpdateDataSource(Records rec)
        {
            switch (rec)
            {
                case Records.Default:
                    UpdateDataSource(list, rec);
                    break;
                case Records.OnlyFound:
                    UpdateDataSource(foundList, rec);
                    break;
            }
        }

        /// <summary>
        /// Atualiza o dataSource e o bindList. 
        /// Caso o campo List venha=null o metodo "limpa" o grid. 
        /// Tipicamente isto é util quando estamos a permitir que o utilizador efetue uma pesquisa por "N" campos e "N" criterios.
        /// </summary>
        /// <param name="List">Nova lista.</param>
        private void UpdateDataSource(List<object> List, Records rec)
        {
            // _loading suppresses selection side effects in OnSelectionChanged during rebinding.
            // On the null-list path it is left true, so later selection changes skip the wizard
            // and state updates until another load resets it.
            _loading = true;
            DataSource = null;

            // The found list is cached before the null check, so a null also clears the cached
            // matches.
            if (rec == Records.OnlyFound)
                foundList = List;

            if (List == null)
            // <-- no new list null !!! due to filtering. no records to show
            {
                DataSource = null;
            }
            else
            {
                List<object> objs = List;
                // A fresh SortableBindingList wraps the given list each time. sbList therefore
                // tracks the list currently shown, not always the full list.
                sbList = new SortableBindingList<object>(objs);
                DataSource = sbList;
                _loading = false;
                mostra_info_pesquisa();
            }
        }

        /// <summary>
        /// NOTA: the method SetDataSource(List<object> List)
        /// defines the grid scrollbars to Both and the sets the autoSizeColumnMode to Fill. UI Aspects may easily be changed after this method.
        /// This methods also updates "Align" in numeric and money alike columns
        /// </summary>
        /// <param name="List">Nova lista.</param>
        public void SetDataSource(List<object> List)
        {
            SetDataSource(List, false);
        }

        /// <summary>
        /// NOTA: the method SetDataSource(List<object> List, bool AutoGenerateColumns)
        /// defines the grid scrollbars to Both and the sets the autoSizeColumnMode to Fill. UI Aspects may easily be changed after this method.
        /// This methods also updates "Align" in numeric and money alike columns
        /// </summary>
        /// <param name="List">Nova lista.</param>
        /// <param name="AutoGenerateColumns">Especifica se o grid será ou não preenchido automaticamente.</param>
        public void SetDataSource(List<object> List, bool AutoGenerateColumns)
        {
            // ResumeLayout runs on both the null and the non-null path.
            SuspendLayout();
            _isDataBound = true;
            _loading = true;
            DataSource = null;
            // Resets the search column to the first column on every rebind.
            coluna = 0;

            if (List == null)
            // <-- no new list null !!! due to filtering. no records to show
            {
                _loading = false;
                ResumeLayout();
            }
            else
            {
                // list keeps the full source for later searches and for restoring the default
                // view.
                list = List;
                sbList = new SortableBindingList<object>(List);

                this.AutoGenerateColumns = AutoGenerateColumns;
                ScrollBars = System.Windows.Forms.ScrollBars.Both;
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                if (info != null)
                    info.ResetInfo("", "");
                // Column alignment must follow binding, because the bound columns exist only once
                // DataSource is set.
                DataSource = sbList;

                UpdateColumnAligns();

                _loading = false;
                ResumeLayout();
            }
        }

        private void UpdateUnboundSource(List<int> indexList, Records rec)
        {
            unboundIndexList = indexList;
            UpdateUnboundSource(rec);
        }
        /// <summary>
        /// Unbound filtering hides rows instead of removing them, so row indices stay stable for
        /// the saved match indices. A null index list hides every row in found-only mode.
        /// </summary>
        private void UpdateUnboundSource(Records rec)
        {
            // Se estiver selecionado o modo "mostar registos encontrados"

            for (int i = 0; i < RowCount; i++)
            {
                if (rec == Records.OnlyFound)
                    Rows[i].Visible = unboundIndexList == null ? false : unboundIndexList.IndexOf(i) > -1;
                else
                    Rows[i].Visible = true;
            }
            mostra_info_pesquisa();
        }

        /// <summary>
        /// Actualiza a DataBindFind tendo em conta a linha, coluna e criterio de pesquisa. 
        /// Util apenas quando desejamos pesquisar a Bindlist 
        /// </summary>
        public void DataBindFind()
        {
            // In found-only mode the source is detached while Find filters sbList on the search
            // field and buffer, then reattached so the grid sees the result.
            if (sbList == null)
                return;
            if (_showOnlyFoundRecords)
            {
                DataSource = null;
                sbList.Find(searchColumnField, buffer_grid);
                DataSource = sbList;
            }
            pesquisaRefresh();
        }

        /// <summary>
        /// Alinhar dados numericos e/ou monetarios a direita 
        /// </summary>
        private void UpdateColumnAligns()
        {
            foreach (DataGridViewColumn item in Columns)
                if (!string.IsNullOrEmpty(item.DataPropertyName) && item.ValueType != null)
                {
                    DataGridViewContentAlignment align = GetColumnAligment(item.ValueType);
                    if (align != DataGridViewContentAlignment.NotSet)
                        if (item.DefaultCellStyle.Alignment != align)
                            item.DefaultCellStyle.Alignment = align;
                }
        }

        /// <summary>
        /// Gets the columns alignment by type. For internal use
        /// </summary>
        /// <param name="t">Type</param>
        /// <returns>DataGridViewContentAlignment</returns>
        public static DataGridViewContentAlignment GetColumnAligment(Type t)
        {
            // Images and dates are centred; decimal, double and int are right-aligned. Other
            // types, including long, keep the column's own alignment.
            if (t == typeof(Image) || t.IsSubclassOf(typeof(Image)))
                return DataGridViewContentAlignment.MiddleCenter;
            else if (t == typeof(DateTime))
                return DataGridViewContentAlignment.MiddleCenter;
            else if (t == typeof(decimal) || t == typeof(double) || t == typeof(int))
                return DataGridViewContentAlignment.MiddleRight;

            return DataGridViewContentAlignment.NotSet;
        }

        #endregion

        #region Unbounded DataGridView

        /// <summary>
        /// Funtion to add a new row to the gridcontent. 
        /// should be used when the grid is NOT bound. if not use AddBindedRow
        /// </summary>
        /// <param name="obj">New Row as a object[] object</param>
        public void AddUnboundRow(object[] obj)
        {
            ClearSelection();

            // Adding scrolls the new row to the top and clears any prior selection.
            int indice = Rows.Add(obj);                        // Adiciona a linha
            if (indice >= 0 && indice < Rows.Count)
                FirstDisplayedScrollingRowIndex = indice;
        }

        /// <summary>
        /// @EXPERIMENTAL 
        /// Funtion to Update a row on the gridcontent. 
        /// should be used when the grid is NOT bound. if not use UpdateBindRow
        /// </summary>
        /// <param name="row">Updated Row as a object[] object</param>
        public void UpdateUnboundRow(object[] row)
        {
            if (SelectedRows.Count == 0)
                return;

            SelectedRows[0].SetValues(row);
            FirstDisplayedScrollingRowIndex = SelectedRows[0].Index;
        }

        /// <summary>
        /// @EXPERIMENTAL 
        /// Funtion to Update a row on the gridcontent by index. 
        /// should be used when the grid is NOT bound. if not use UpdateBindRow(object obj, int index)
        /// </summary>
        /// <param name="row">Updated Row as a object[] object</param>
        public void UpdateUnboundRow(object[] row, int index)
        {
            if (Rows.Count < index + 1)
                return;

            Rows[index].SetValues(row);
            Rows[index].Selected = true;
            FirstDisplayedScrollingRowIndex = index;
        }

        #endregion

        /// <summary>
        /// Armazena a linha e alinha seleccionada (se existir)
        /// </summary>        
        private void guarda_linha_seleccionada(out int indice_linha, out int indice_coluna)
        {
            // Falls back to row 0 and column 0 when nothing is selected.
            indice_linha = SelectedRows.Count > 0 ? SelectedRows[0].Index : 0;
            indice_coluna = SelectedCells.Count > 0 ? SelectedCells[0].ColumnIndex : 0;

            if (!Columns[indice_coluna].Visible)
            {
                indice_coluna = GetFirstVisibleColumn();
            }
        }

        /// <summary>
        /// Returns Columns.Count when no column is visible, which is not a valid column index.
        /// </summary>
        private int GetFirstVisibleColumn()
        {
            int counter = 0;
            bool isLast = false;

            while (!Columns[counter].Visible && !isLast)
            {
                counter++;
                if (counter == Columns.Count)
                    isLast = true;
            }
            return counter;
        }

        #region pesquisa


        /// <summary>
        /// Resets the row and reruns the search with the current buffer. The flag stops DoPesquisa
        /// from raising the text change event for this pass.
        /// </summary>
        private void pesquisaRefresh()
        {
            linha = 0;
            pesquisaRefreshing = true;

            pesquisa();

            pesquisaRefreshing = false;
            mostra_info_pesquisa();
        }

        public void pesquisa()
        {
            pesquisa(null);
        }
        /// <summary>
        /// A null or empty argument with an empty buffer means there is nothing to search. In
        /// found-only bound mode the grid is cleared, and only the wizard button is updated.
        /// </summary>
        public void pesquisa(string car)
        {
            if ((car == null || car.Length == 0) && buffer_grid.Length == 0)
            {
                if (ShowOnlyFoundRecords && IsDataBound)
                {
                    UpdateDataSource(null, Records.OnlyFound);
                }
                if (SelectedRows.Count > 0)
                    WizardEnableNxtBtn();
            }
            else
            {
                _internalSelectionChanged = true;

                // F3 mode steps to the next saved match and leaves the buffer alone. Otherwise a
                // non-null car is appended to the buffer and a new search starts.
                if (pesquisaF3)
                    DoPesquisaF3();
                else if (car != null)
                {
                    // The buffer only grows here. Searches are cumulative across keypresses until
                    // a cell click or an empty-buffer path resets it.
                    buffer_grid += car;
                    DoPesquisa();
                }
                if (SelectedRows.Count == 1)
                {
                    RefreshSelectedRow();
                }

                GridSelectionLogicChanged();
            }
        }

        private void RefreshSelectedRow()
        {
            if (RowCount == 0)
                return;

            // This value is computed but never used. The visible effect is only the info refresh.
            int _midlePoint = GetRowDisplayRectangle(linha, false).Y - GetRowDisplayRectangle(linha, false).Height / 2;
            if (ColumnHeadersVisible)
                _midlePoint += ColumnHeadersHeight;
            mostra_info_pesquisa();
        }

        private void CancelSearches()
        {
            info.ShowProgress(false);
            SearchGrid1.Searches.CancelSearch();
        }

        /// <summary>
        /// The text change event is skipped during pesquisaRefresh, so a programmatic refresh does
        /// not re-notify listeners or move focus to the info text box.
        /// </summary>
        private void DoPesquisa()
        {
            if (!pesquisaRefreshing)
                EventSearchTextChange(SearchBuffer);

            // The previous F3 list is dropped here, so HasF3Next is false until the new search
            // completes.
            ClearSelection();
            // This count is not read again in this method.
            int totalRecordCount = RowCount;

            Cursor = Cursors.WaitCursor;
            ShowWaitingText = true;

            _f3SearchItemIndexList = null;
            _f3Index = 0;
            _searching = true;
            _internalSelectionChanged = true;
            // The handler is added on every search and removed in OnChange once the search
            // reports done. Any copy left attached by an earlier search is removed first.
            SearchGrid1.Searches.OnSearchItemFound -= new SearchGrid1.Searches._OnSearchItemFound(Searches_OnSearchItemFound);
            SearchGrid1.Searches.OnSearchItemFound += new SearchGrid1.Searches._OnSearchItemFound(Searches_OnSearchItemFound);
            // The search runs over list, the full bound list, even when found-only mode is showing
            // a subset.
            SearchGrid1.Searches.Search(this, coluna, list);
        }

        private delegate void SearchItemFoundCallback(int index, List<int> indexList, List<object> recordsFoundList, bool done);
        /// <summary>
        /// Search results may arrive on a worker thread. This marshals them onto the UI thread with
        /// Invoke before any row, selection or info panel is touched.
        /// </summary>
        private void Searches_OnSearchItemFound(int index, List<int> indexList, List<object> recordsFoundList, bool done)
        {
            if (InvokeRequired)
                Invoke(new SearchItemFoundCallback(OnChange), new object[] { index, indexList, recordsFoundList, done });
            else
                OnChange(index, indexList, recordsFoundList, done);
        }

        /// <summary>
        /// Called many times per search. Calls with done false only show progress. The call with
        /// done true applies the result: found source, selection, scroll, F3 list and found count.
        /// </summary>
        private void OnChange(int index, List<int> indexList, List<object> recordsFoundList, bool done)
        {
            if (!done)
                info.ShowProgress(true);
            if (done)
            {
                ShowWaitingText = false;
                // Integer and long search columns select the row at the reported index. Every
                // other column type selects the first entry of indexList.
                if (Columns[coluna].ValueType != null && (Columns[coluna].ValueType.Equals(typeof(long)) || Columns[coluna].ValueType.Equals(typeof(int))))
                {
                    // Returns early, without detaching the handler, clearing _searching or
                    // resetting the cursor, when the index falls outside the current rows.
                    if (Rows.Count == 0 || index > Rows.Count - 1)
                        return;
                    UpdateSource(indexList, recordsFoundList);
                    if (index < Rows.Count)
                    {
                        Rows[index].Selected = true;
                        if (index >= 0)
                            FirstDisplayedScrollingRowIndex = index;
                    }
                }
                else
                {
                    // An empty result selects nothing but still completes the search below, so
                    // RecordsFound becomes zero.
                    if (indexList.Count != 0)
                    {
                        UpdateSource(indexList, recordsFoundList);
                        if (indexList[0] < Rows.Count)
                        {
                            Rows[indexList[0]].Selected = true;
                            FirstDisplayedScrollingRowIndex = indexList[0];
                        }
                    }
                }
                SearchGrid1.Searches.OnSearchItemFound -= new SearchGrid1.Searches._OnSearchItemFound(Searches_OnSearchItemFound);
                _searching = false;
                info.ShowProgress(false);
                Cursor = Cursors.Default;

                // UpdateSource runs a second time here after the selection above. For a bound grid
                // in found-only mode, the DataSource is rebuilt again after the selected row was
                // set.
                UpdateSource(indexList, recordsFoundList);
                conta_registos_encontrados = indexList.Count;
                // Saving the full index list makes HasF3Next true. F3 is inert until a search has
                // completed.
                _f3SearchItemIndexList = indexList;
                ShowFoundRecords(conta_registos_encontrados);
                _internalSelectionChanged = false;
                GridSelectionLogicChanged();
            }
        }

        /// <summary>
        /// Bound grids rebind to the found records only in found-only mode. Otherwise foundList is
        /// kept for a later switch to found-only mode. Unbound grids toggle row visibility by
        /// index.
        /// </summary>
        private void UpdateSource(List<int> indexList, List<object> recordsFoundList)
        {
            if (IsDataBound)
            {
                if (_showOnlyFoundRecords)
                    UpdateDataSource(recordsFoundList, Records.OnlyFound);
                else
                    foundList = recordsFoundList;
            }
            else
                UpdateUnboundSource(indexList, _showOnlyFoundRecords ? Records.OnlyFound : Records.Default);
        }

        private void DoPesquisaF3()
        {
            ClearSelection();

            // Advances before selecting, so the first F3 press skips the first match, which the
            // search already selected. With 3 matches and _f3Index 0, presses select matches 1, 2,
            // 0, 1.
            if (_f3SearchItemIndexList != null && _f3SearchItemIndexList.Count > 0)
            {
                _f3Index++;
                // When bound and showing only found records, the grid holds just the matches. F3
                // then steps through row positions 0..RowCount-1 instead of the saved original
                // indices.
                if (!IsDataBound || !ShowOnlyFoundRecords)
                {
                    // Wraps back to the first match once past the last one.
                    if (_f3Index == _f3SearchItemIndexList.Count)
                        _f3Index = 0;

                    // Selects the cell in the search column of the next matching row and scrolls
                    // it to the top.
                    this[coluna, _f3SearchItemIndexList[_f3Index]].Selected = true;
                    if (_f3SearchItemIndexList[_f3Index] >= 0)
                        FirstDisplayedScrollingRowIndex = _f3SearchItemIndexList[_f3Index];
                }
                else
                {
                    // In found-only bound mode the wrap point is RowCount, because the rows are
                    // the matches themselves.
                    if (_f3Index == RowCount)
                        _f3Index = 0;

                    this[coluna, _f3Index].Selected = true;
                    if (_f3Index >= 0)
                        FirstDisplayedScrollingRowIndex = _f3Index;
                }
            }
        }
        #endregion

        #region Mouse Over Style

        /// <summary>
        /// The static MouseOver_linha is shared across all instances, so two grids share one hover
        /// row. The previous hover row gets its normal or alternating style back by parity before
        /// the new row is painted.
        /// </summary>
        public void aplica_estilo(DataGridView grid_dados, int rato_X, int rato_Y, Color selectedRowColor, Color bgColor)
        {
            // Without a selected row the hover style is skipped, because the selected row index is
            // read below.
            if (grid_dados.SelectedRows.Count == 0) return;
            DataGridView.HitTestInfo hti;

            DataGridViewCellStyle estilo_celula = new DataGridViewCellStyle();
            estilo_celula.BackColor = selectedRowColor;

            DataGridViewCellStyle selcol = new DataGridViewCellStyle();
            selcol.SelectionBackColor = bgColor;
            selcol.SelectionForeColor = Color.White;

            // This merges the hover colors into the grid's default row style as selection colors
            // on every mouse move.
            grid_dados.RowsDefaultCellStyle.ApplyStyle(selcol);

            if (MouseOver_linha >= 0 && MouseOver_linha < grid_dados.Rows.Count)
            {
                if (MouseOver_linha % 2 == 0)
                    grid_dados.Rows[MouseOver_linha].DefaultCellStyle = grid_dados.RowsDefaultCellStyle;
                else
                    grid_dados.Rows[MouseOver_linha].DefaultCellStyle = grid_dados.AlternatingRowsDefaultCellStyle;
            }
            else
                MouseOver_linha = 0;

            int determinada_linha = 0;
            hti = grid_dados.HitTest(rato_X, rato_Y);
            determinada_linha = hti.RowIndex;

            // The selected row is never given the hover color. A HitTest outside any row (-1, as
            // OnMouseLeave passes) only restores the previous row.
            if (determinada_linha >= 0 && grid_dados.SelectedRows[0].Index != determinada_linha)
            {
                grid_dados.Rows[determinada_linha].DefaultCellStyle = estilo_celula;
                MouseOver_linha = determinada_linha;
            }
        }

        #endregion

        #region New Methods

        /// <summary>
        /// Returns a value specifing if there are rows selected
        /// </summary>
        public bool HaveSelectedRows
        {
            get { return SelectedRows.Count > 0; }
        }

        #endregion

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #region Wizard Methods
        /// <summary>
        /// Only the first wizard is kept; later calls are ignored.
        /// </summary>
        public void InitWizard(MioWizard w)
        {
            if (wizard == null)
                wizard = w;
        }

        public void WizardDisableNxtBtn()
        {
            if (wizard != null)
                wizard.NextEnabled = false;
        }

        public void WizardEnableNxtBtn()
        {
            if (wizard != null)
                wizard.NextEnabled = true;
        }

        #endregion

    }
}

/*
 * A panel that sits under a MioDataGridSearch grid and shows the grid's record count. In
 * integrated-search mode it also shows a search box, the column and criteria labels, the current
 * record, the match count and an animated progress bar. The grid drives it through SetInfo,
 * HideInfo, SetInfoRecordsFound and ResetInfo. These store counts and strings in fields and
 * invalidate, and OnPaint draws from those fields. A change of mode goes through SetInfoPosition,
 * which sets the panel height and shrinks the grid so the panel fits beneath it. Keys typed in the
 * search box are filtered and forwarded to the grid, and the box's delayed-search event runs the
 * grid's search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Printing;
using QuabeLor.Forms.Common;
using QuabeLor.Regional;

namespace QuabeLor.Forms.Data
{
    class InfoPanel : Panel 
    {
        public delegate void DProgressHide();
        /// <summary>
        /// ShowTotalRecords lays the panel out 30 pixels high, ShowIntegratedSearch 60 pixels high;
        /// None is only the starting value.
        /// </summary>
        public enum InfoStates { ShowTotalRecords = 0, ShowIntegratedSearch, None };
        /// <summary>
        /// Because State starts as None, the first HideInfo call (from InitInfo in the constructor)
        /// takes its else branch, switches to ShowTotalRecords and performs the first layout.
        /// </summary>
        private InfoPanel.InfoStates State = InfoStates.None;
        private MioDataGridSearch _infoGrid;
        /// <summary>
        /// True while SetInfoPosition resizes the grid and the panel, so that ResizeInfo returns
        /// early instead of re-entering the layout.
        /// </summary>
        private bool _resize_internal = false;
        private CalteviaProgressBar _progressBar;
        private Timer _progressTimer;
        /// <summary>
        /// Panel height chosen by SetInfoPosition for the current state: 60 in search mode,
        /// otherwise 30.
        /// </summary>
        private int _actual_height;
        public int ActualHeight
        {
          get {return _actual_height;}
          set {this._actual_height = value;}
        }

        private CalteviaTextBox _txt_pesquisa;
        private ComboBox cmbCriterio;
        /// <summary>
        /// The first get creates the box, adds it to this panel and hooks its events, so any member
        /// that reads the property creates the box. The setter only stores the value and hooks
        /// nothing.
        /// </summary>
        public CalteviaTextBox Txt_pesquisa
        {
            get { 
                if (_txt_pesquisa != null) 
                    return _txt_pesquisa;
                else
                {                  
                    _txt_pesquisa = new CalteviaTextBox();
                    this.Controls.Add(_txt_pesquisa);
                    _txt_pesquisa.TextChanged += new EventHandler(_txt_pesquisa_TextChanged);
                    _txt_pesquisa.KeyDown += new KeyEventHandler(_txt_pesquisa_KeyDown);
                    _txt_pesquisa.KeyPress += new KeyPressEventHandler(_txt_pesquisa_KeyPress);
                    _txt_pesquisa.OnSearchDelay +=new CalteviaTextBox.DOnSearchDelay(_txt_pesquisa_OnSearchDelay);
                    return _txt_pesquisa;

                }
            }
            set { _txt_pesquisa = value; }
        }
        private int _info_height;
        private int _info_height_show_total_rows;
        /// <summary>
        /// Grid TrueHeight captured by InitInfo; the grid is sized as this value minus the panel
        /// height.
        /// </summary>
        private int _gridOriginalHeight;
        /// <summary>
        /// Set once by UpdateSize and never cleared; after that, entering search mode shrinks the
        /// grid by 30 relative to its current size.
        /// </summary>
        private bool _gridOriginalHeightUpdated = false;
        private int _num_rows;
        private int _num_rows_found;
        private string _search_criteria;
        private string _column_filter;
        private string _actual_record;

        /// <summary>
        /// InitInfoParams attaches the panel to the grid's parent before InitInfo copies the grid's
        /// size and lays out, and the progress bar is placed after the panel has its final size.
        /// </summary>
        public InfoPanel(MioDataGridSearch grid)
        { 
            _infoGrid = grid;
            InitInfoParams();
            InitInfo();
            InitProgress();
            _infoGrid.ParentChanged += new EventHandler(_infoGrid_ParentChanged);
            
        }
        /// <summary>
        /// Sets the height back to 30 and adds the panel to the grid's new parent, so the panel
        /// follows the grid into another container.
        /// </summary>
        private void _infoGrid_ParentChanged(object sender, EventArgs e)
        {
            InitInfoParams();
        }
        private void InfoPanel_ParentChanged(object sender, EventArgs e)
        {
            this.Parent.Controls.Add(_infoGrid);
        }
        private void InitProgress()
        {
            _progressBar = new CalteviaProgressBar();
            _progressBar.Size = new Size(100, 12);
            _progressBar.Maximum = 10;
            _progressBar.Visible = false;
            // Keeps the bar 8 pixels from the right edge and 5 from the bottom; the anchor holds
            // it there when the panel resizes.
            _progressBar.Location = new Point(this.Width - _progressBar.Width - 8, this.Height - _progressBar.Height - 5);
            _progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.Add(this._progressBar);
            _progressTimer = new Timer();
            _progressTimer.Interval = 500;
            _progressTimer.Tick += new EventHandler(_progressTimer_Tick);
        }
        void _progressTimer_Tick(object sender, EventArgs e)
        {
            // Steps the value 0, 1, ... 10 and wraps back to 0, one step every 500 ms, giving an
            // endless bar.
            if (_progressBar.Value == _progressBar.Maximum) _progressBar.Value = 0;
                else _progressBar.Value += 1;
        }
        /// <summary>
        /// Enables or stops the timer. Hiding does not reset Value, so the next show resumes from
        /// where it stopped.
        /// </summary>
        public void ShowProgress(bool show)
        {
            _progressTimer.Enabled = show;
            if (show)
            {
                _progressBar.Visible = true;
                _progressBar.BringToFront();
            }
            else
                _progressBar.Hide();
        }
        internal InfoPanel()
        {
        }
        #region Initial Info State

        /// <summary>
        /// Panel height starts at 30. BringToFront keeps the panel above the grid in the parent's
        /// z-order.
        /// </summary>
        private void InitInfoParams()
        {
            _info_height = 60;
            _info_height_show_total_rows = 30;            
            this.Height = _info_height_show_total_rows;
            if (_infoGrid.Parent != null)
                _infoGrid.Parent.Controls.Add(this);
            this.BringToFront();
        }
        /// <summary>
        /// Called again on every ResizeInfo, so the original height, width and left are re-read
        /// from the grid each time before HideInfo(0) lays out the total-records mode.
        /// </summary>
        private void InitInfo()
        {
            _gridOriginalHeight = _infoGrid.TrueHeight;
            this.Width = _infoGrid.Width;
            this.Left = _infoGrid.Left;
            HideInfo(0);        
        }
        /// <summary>
        /// The text is captured before the grid's SearchBuffer is cleared and is written back, so
        /// the search runs with what the user typed. The grid is then asked to show its search
        /// info.
        /// </summary>
        void _txt_pesquisa_OnSearchDelay()
        {
            string tmp;
            tmp = this.Txt_pesquisa.Text;
            _infoGrid.SearchBuffer = "";
            this.Txt_pesquisa.Text = tmp;
            _infoGrid.pesquisa(tmp);
            _infoGrid.mostra_info_pesquisa();
        }
        void _txt_pesquisa_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Every key first disables the wizard's next button. Keys that FilterKeys rejects are
        /// marked handled and never reach the grid; the others go to gridKeyDown.
        /// </summary>
        void _txt_pesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            _infoGrid.WizardDisableNxtBtn();
            if (FilterKeys(e))
            {
                e.Handled = true;
            }
            else
                _infoGrid.gridKeyDown(e);
        }
        /// <summary>
        /// Raises the panel's own TextChanged, so subscribers to the panel see edits in the search
        /// box.
        /// </summary>
        void _txt_pesquisa_TextChanged(object sender, EventArgs e)
        {
            base.OnTextChanged(e);
        }

        #endregion
        
        /// <summary>
        /// Returns false (allow) for Windows key codes: digits, letters, numpad digits, space,
        /// numpad decimal, OEM punctuation, F3 (114), page and arrow keys (33-40), and
        /// Insert/Delete. Every other key returns true. For example, Enter (13) is blocked and not
        /// forwarded.
        /// </summary>
        private bool FilterKeys(KeyEventArgs e)
        {
            int key = e.KeyValue;
            if (key >= 48 && key <= 57 || key >= 65 && key <= 90 || key >= 186 && key <= 192 || key >= 96 && key <= 105 || key == 32 || key == 110 || key == 222 || key == 114 || key >= 33 && key <= 40 || key >= 45 && key <= 46)
                return false;
            else
                return true;
        }
        /// <summary>
        /// The box is shown only in search mode, 5 pixels from the top and 100 pixels wide, near
        /// the right edge.
        /// </summary>
        private void SetSearchTextPosition(bool showSearchText)
        {
            Txt_pesquisa.Visible = showSearchText;
            Txt_pesquisa.Left = (this.Width - Txt_pesquisa.Width) - 10;
            Txt_pesquisa.Width = 100;
            Txt_pesquisa.Top = 5;
        }
        /// <summary>
        /// Picks the height from State and resizes the grid. In search mode after UpdateSize, mod
        /// is always -30, so the grid loses 30 pixels. Otherwise the grid gets original minus panel
        /// height: 400 becomes 370 with a 30-pixel panel. The panel is then placed at grid Top +
        /// TrueHeight, directly below the grid.
        /// </summary>
        private void SetInfoPosition()
        {
            _resize_internal = true;
            switch (State)
            {
                case InfoStates.ShowIntegratedSearch:
                    _actual_height = _info_height;
                    break;
                case InfoStates.ShowTotalRecords:
                default:
                    _actual_height = _info_height_show_total_rows;
                    break;
            }
            if (_gridOriginalHeightUpdated && State == InfoStates.ShowIntegratedSearch)
            {
                int mod = (int)State == (int)InfoStates.ShowIntegratedSearch ? -30 : 30;
                _infoGrid.Size = new Size(_infoGrid.Size.Width, _infoGrid.Size.Height + mod);
            }
            else _infoGrid.Height = _gridOriginalHeight - _actual_height;
            this.Height = _actual_height;
            this.Top = _infoGrid.Top + _infoGrid.TrueHeight;
            _resize_internal = false;

            SetSearchTextPosition(State == InfoStates.ShowIntegratedSearch ? true : false);
        }
        /// <summary>
        /// Public resize entry; ignored during internal layout, otherwise the grid's size is
        /// re-read and the panel laid out again.
        /// </summary>
        public void ResizeInfo()
        {
            if (_resize_internal) return;
            InitInfo();
            SetInfoPosition();
        }
       
        /// <summary>
        /// Storing the match count also stops the progress bar, so a search that shows progress
        /// ends it when results arrive.
        /// </summary>
        internal void SetInfoRecordsFound(int num_rows_found)
        {
            _num_rows_found = num_rows_found;
            Invalidate();
            ShowProgress(false);
        }

        /// <summary>
        /// The layout block runs only from total-records mode. It switches to search mode if the
        /// grid allows integrated search, loads the grid's SearchBuffer into the box and focuses
        /// it. If search is not allowed, State stays unchanged and the block repeats on each call.
        /// </summary>
        internal void SetInfo(int num_rows, string column_filter, string search_criteria, string actual_record)
        {
            if (State == InfoStates.ShowTotalRecords)
            {
                if (_infoGrid.Show_integrated_search) State = InfoStates.ShowIntegratedSearch;
                SetInfoPosition();
                Txt_pesquisa.Text = _infoGrid.SearchBuffer;
                
                // Puts the caret after the first character of the loaded buffer.
                Txt_pesquisa.SelectionStart = 1;
                Txt_pesquisa.Focus();
                
                
            }
            _num_rows = num_rows;           
            _search_criteria = search_criteria;
            _column_filter = column_filter;
            _actual_record = actual_record;
            Invalidate();
        }
        /// <summary>
        /// If the count is unchanged, a panel already in total-records mode skips the repaint. Any
        /// other state returns to total-records mode, lays out again and repaints.
        /// </summary>
        internal void HideInfo(int num_rows)
        {
            bool _repaint = _num_rows == num_rows ? true : false;
            _num_rows = num_rows;            
            if (State == InfoStates.ShowTotalRecords)
            {
                if(!_repaint) Invalidate();
            }
            else
            {
                State = InfoStates.ShowTotalRecords;

                SetInfoPosition();
                Invalidate();
            }
            
           
        }

        #region Draw Info

        /// <summary>
        /// WriteInfo paints the background first, so the match texts drawn next stay visible on top
        /// of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            WriteInfo(e.Graphics);
            WriteInfoRecordsFound(e.Graphics);
                      
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws only in search mode. With matches, the count is right-aligned at y=40, and with
        /// two or more a red "F3" hint for the next match is centred at the top. With no matches
        /// but typed text, the grid's no-records string appears in red.
        /// </summary>
        private void WriteInfoRecordsFound(Graphics gr)
        {
            Font _Fo = new Font(this.Font.Name, 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            StringFormat t = new StringFormat();
            t.Alignment = StringAlignment.Far;
            StringFormat n = new StringFormat();
            n.Alignment = StringAlignment.Center;
            
            SolidBrush _SbGray = new SolidBrush(Color.FromArgb(60, 60, 60));
            SolidBrush _SbGray2 = new SolidBrush(Color.Gray);
            SolidBrush _SbRed = new SolidBrush(Color.Red);

            if (State == InfoStates.ShowIntegratedSearch)
            {
                if (_num_rows_found > 0)
                {
                    gr.DrawString(_infoGrid.FoundRecordsSTR + " " + _num_rows_found.ToString(), Font, _SbGray2, new RectangleF(5, 40, this.Width - 10, 20), t);
                    if (_num_rows_found > 1)
                        gr.DrawString("F3-" + Translator.Translate("Seguinte"), _Fo, _SbRed, new RectangleF(5, 2, this.Width - 10, 20), n);
                }
                else
                    if (Txt_pesquisa.Text.Length > 0)
                        gr.DrawString(_infoGrid.NoRecordsSTR, _Fo, _SbRed, new RectangleF(5, 40, this.Width - 10, 20), t);
            }

        }
        /// <summary>
        /// Always fills the background, writes the total count at top left and draws a 2-pixel gray
        /// border. Search mode adds the column, the criteria label and the current record.
        /// </summary>
        private void WriteInfo(Graphics gr)
        {            
            Font _Fo = new Font(this.Font.Name, 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            Rectangle r = new Rectangle(2, 2, this.Width - 4, this.Height - 4);
            RectangleF _actRect = new RectangleF(5, 40, this.Width - 100, 20);
            gr.FillRectangle(new SolidBrush(Color.WhiteSmoke), r);
            SolidBrush _SbGray = new SolidBrush(Color.FromArgb(60, 60, 60));
            SolidBrush _SbGray2 = new SolidBrush(Color.Gray);
            SolidBrush _SbRed = new SolidBrush(Color.Red);

            bool chop = false;
            StringFormat n = new StringFormat();
            n.Alignment = StringAlignment.Center;
            StringFormat t = new StringFormat();
            t.Alignment = StringAlignment.Far;
            StringFormat text = new StringFormat();
            text.Alignment = StringAlignment.Near;

            // The count comes from GetGridVisibleRowCount, not from the stored _num_rows.
            gr.DrawString(_infoGrid.TotalRecordsSTR + " " + GetGridVisibleRowCount().ToString(), _Fo, _SbGray, new RectangleF(5, 4, this.Width, 20), text);

            if (State == InfoStates.ShowIntegratedSearch)
            {
                gr.DrawString(_infoGrid.SearchColumnSTR + " " + _column_filter, Font, _SbGray2, new RectangleF(5, 22, this.Width - 10, 20), text);
                gr.DrawString(_infoGrid.SearchCriteriaSTR, _Fo, _SbGray, new RectangleF(5, 25, this.Width - 10, 20), t);
                // With no selected row, the stored record text is cleared and nothing is drawn for
                // it.
                if (_infoGrid.SelectedRows.Count == 0)
                    _actual_record = "";
                else
                {
                    // Drops one character at a time until the text fits _actRect.Width - 150. For
                    // a panel 500 wide, that is 400 - 150 = 250 pixels. The stored field itself is
                    // shortened.
                    while (_actual_record.Length > 0 && gr.MeasureString(_actual_record, Font).Width > _actRect.Width - 150)
                    {
                        _actual_record = _actual_record.Substring(0, _actual_record.Length - 1);
                        chop = true;
                    }
                    // After a cut, one more character is dropped and "..." is appended to mark the
                    // truncation.
                    if (chop && _actual_record.Length > 0)
                        _actual_record = _actual_record.Substring(0, _actual_record.Length - 1) + "...";
                    if (_actual_record.Length > 0)
                        gr.DrawString(_infoGrid.ActualRecordSTR + " " + _actual_record, Font, _SbGray2, _actRect, text);
                }
            }
            gr.DrawRectangle(new Pen(new SolidBrush(Color.Gray), 2), r);
        }
        #endregion
        /// <summary>
        /// A data-bound grid reports RowCount; an unbound grid counts only visible rows, so hidden
        /// rows are left out.
        /// </summary>
        private int GetGridVisibleRowCount()
        {
            if (_infoGrid.IsDataBound) return _infoGrid.RowCount;
            else
            {
                int _vis_count = 0;
                foreach (DataGridViewRow dr in _infoGrid.Rows)
                    if (dr.Visible) _vis_count++;
                return _vis_count;
            }
        }
        /// <summary>
        /// Places the panel so that it covers the last _actual_height pixels of the grid's
        /// TrueHeight, aligned with the grid's left edge.
        /// </summary>
        internal void SetInfoMove()
        {
            this.Top = _infoGrid.Top + _infoGrid.TrueHeight - _actual_height;
            this.Left = _infoGrid.Left;
        }
        internal void UpdateSize()
        {
            if (!_gridOriginalHeightUpdated)
            {
                _gridOriginalHeightUpdated = true;
            }
        }
        internal InfoPanel.InfoStates getState()
        {
            return State;
        }
        internal void SetInfoTXTText(string text)
        {
            Txt_pesquisa.Text = text;
            Txt_pesquisa.SelectionStart = Txt_pesquisa.Text.Length;
            Txt_pesquisa.Focus();
        }
        /// <summary>
        /// Reloads the buffer only when the box lacks focus, so text being typed in the box is not
        /// overwritten.
        /// </summary>
        internal void SetInfoTXTFocus()
        {
            if (Txt_pesquisa != null)
                if(!Txt_pesquisa.Focused)
                {
                    Txt_pesquisa.Text = _infoGrid.SearchBuffer;
                    Txt_pesquisa.SelectionStart = Txt_pesquisa.Text.Length;
                    Txt_pesquisa.Focus();   
                }
        }

        /// <summary>
        /// Clears the search text, criteria, match count and record text but leaves State and
        /// layout unchanged.
        /// </summary>
        internal void ResetInfo()
        {
            Txt_pesquisa.Text = "";
            _search_criteria = "";
            _num_rows_found = 0;
            _actual_record = "";
            Invalidate();
        }
        /// <summary>
        /// Same reset, but sets the column filter and current record to the given values.
        /// </summary>
        internal void ResetInfo(string column_filter, string actual_record)
        {
            Txt_pesquisa.Text = "";
            _search_criteria = "";
            _num_rows_found = 0;
            _column_filter = column_filter;
            _actual_record = actual_record;
            Invalidate();
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InfoPanel
            // 
            this.ResumeLayout(false);


        }
    }
}

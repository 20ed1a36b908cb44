/*
 * A combo box that selects list items by typing: key presses build a search buffer, and the list
 * is scanned from the item after the current selection, wrapping around to the start. The buffer
 * is shown in a tooltip and passed to OnSearch subscribers. The flags _keysearch and _F3Search
 * tell OnSelectedIndexChanged whether a selection came from a search. If it did not, the buffer is
 * cleared. The control can also be bound to a data source and a list through MioComboBoxBind. Like
 * the other Mio controls, it restores its own Enabled value when its parent is enabled again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.Databind;
using QuabeLor.Resources;

namespace QuabeLor.Forms.Common
{
    public class MioComboBox : ComboBox, IBindableControl
    {
        private bool _oldvalue;
        bool _doNotTranslateEnums;
        bool _doNotTranslate;
        bool _isTranslated;
        string _searchCriteriaSTR;
        MioComboBoxBind _myBind;
        bool _showSearchToolTip;
        ToolTip _searchToolTip;
        String _buffer;
        /// <summary>
        /// _keysearch and _F3Search are cleared by each click and each key down, and set by a typed
        /// search or by F3.
        /// </summary>
        bool _keysearch, _F3Search;
        #region Properties
        public bool DoNotTranslateEnums { get { return _doNotTranslateEnums; } set { _doNotTranslateEnums = value; } }
        public bool DoNotTranslate { get { return _doNotTranslate; } set { _doNotTranslate = value; } }
        public bool IsTranslated { get { return _isTranslated; } set { _isTranslated = value; } }
        public string SearchCriteriaSTR { get { return _searchCriteriaSTR; } set { _searchCriteriaSTR = value; } }
        public MioComboBoxBind MyBind { get { return _myBind; } }
        public bool ShowSearchToolTip { get { return _showSearchToolTip; } set { _showSearchToolTip = value; } }
        private ToolTip SearchToolTip { get { return GetSearchToolTip(); } set { _searchToolTip = value; } }
        #endregion
        #region Sorter
        /// <summary>
        /// Stored only here; nothing in this class reads it.
        /// </summary>
        public Func<int, object, object> Sorter { get; set; }
        #endregion Sorter
        #region Index
        /// <summary>
        /// Matches a ComboItem through the object it wraps, and any other entry through Equals. It
        /// returns -1 when no entry matches or the list is empty.
        /// </summary>
        public int IndexOf(object obj) {
            int c = 0;
            while (c < Items.Count) {
                if (Items[c].GetType() == typeof(ComboItem) && object.Equals(((ComboItem)Items[c]).Item, obj)) return c;
                if (Items[c].Equals(obj)) return c;
                c++;
            }
            return -1;
        }
        #endregion Index
        #region Translate
        private void MioComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Replaces the display value with its ToString() when translation is on. Because the
            // constructor sets DoNotTranslate to true, by default only values that IsEnum accepts
            // are converted.
            if (!DoNotTranslate || IsEnum(e.Value)) e.Value=e.Value.ToString();
        }

        /// <summary>
        /// Anything that is not a ComboItem, or a ComboItem with a null Item, is rejected at once.
        /// A ComboItem whose wrapped type's full name contains "Enums.EnumItem" is accepted.
        /// Otherwise the result depends on the value's own type being an enum with
        /// DoNotTranslateEnums off.
        /// </summary>
        bool IsEnum(object obj) {
            if (!(obj is ComboItem)) return false;
            if (((ComboItem)obj).Item == null) return false;
            if(obj.GetType() == typeof(ComboItem) && ((ComboItem)obj).Item.GetType().FullName.Contains("Enums.EnumItem")) return true;
            return (obj.GetType().IsEnum && !this.DoNotTranslateEnums);
        }
        #endregion Translate

        private bool _block = false;
        public MioComboBox()
            : base()
        {
            // DropDownList is the default. In that style, OnKeyDown and OnKeyPress take over the
            // keyboard for the buffered search, while DropDown style leaves typing to the base
            // control.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this._showSearchToolTip = true;
            this._searchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            this._doNotTranslateEnums = false;
            this._doNotTranslate = true;
            this.Format += new ListControlConvertEventHandler(MioComboBox_Format);
            _oldvalue = this.Enabled;
        }

        #region Desbloqueado
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // _oldvalue records only assignments made outside OnParentEnabledChanged, so that
                // restoring it there does not overwrite it.
                if (!_block) _oldvalue = value;
                base.Enabled = value;
            }
        }
        protected override void OnParentEnabledChanged(EventArgs e)
        {
            // The order matters: _block must be set before the restoring assignment and cleared
            // after it.
            _block = true;
            base.OnParentEnabledChanged(e);
            if (this.Parent.Enabled) Enabled = _oldvalue;
            _block = false;
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (MyBind != null) Enabled = NewForms.BindingHelper.VerificaBloqueio(Enabled, MyBind.DataSource, MyBind.PropertyName);
        }
        #endregion Desbloqueado
        #region Ações do mouse
        /// <summary>
        /// Tracked so that ShowToolTip knows when to move the cursor off the control.
        /// </summary>
        bool mouseOverControl = false;
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseOverControl = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseOverControl = false;
        }
        #endregion Ações
        #region Focus
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Hides the search tooltip when focus leaves.
            HideToolTip();
        }
        bool _AutoSort = true;
        public bool AutoSort { get { return _AutoSort; } set { _AutoSort = value; } }
        #endregion Focus
        #region Databind
        
        public void DataBind(Object source, String propertyName, List<Object> list, String listProperty, String listValue)
        {
            // AutoSort is read here, so changing AutoSort after binding does not reach the
            // existing binding.
            _myBind = new MioComboBoxBind(this, source, propertyName, list, listProperty, listValue,AutoSort);
        }
        public void BindRefresh()
        {
            if (_myBind == null)
                return;
            // Pulls the bound property's value back into the control; does nothing when the
            // control is unbound.
            _myBind.DataBingGet();
        }
        public void ListBindRefresh(List<Object> list)
        {
            if (_myBind != null) _myBind.RefreshList(list);
        }
        public void BindForce() { if (_myBind != null) _myBind.DataBingSet(); }
        #endregion
        #region Mover
        //updown
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The binding is updated before SelectedIndexChanged subscribers run, so they see the
            // bound property already holding the new selection.
            if (_myBind != null) _myBind.DataBingSet();
            base.OnSelectedIndexChanged(e);

            // A selection made other than by a typed search or F3, such as one made by the mouse,
            // resets the buffer and tells subscribers the criterion is empty.
            if (!_F3Search && !this._keysearch)
            {
                _buffer = "";
                EventOnSearch();
            }
            // Left true, so further selection changes keep the buffer until the next click or key
            // down clears the flag.
            _keysearch = true;
        }
        #endregion Mover
        #region Foco
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _F3Search = false;
            _keysearch = false;
            _buffer = "";
            EventOnSearch();
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.DropDownStyle == ComboBoxStyle.DropDown) return;
            // Marks the character as handled so the base list does not also jump to the item
            // matching the typed character.
            e.Handled = true;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DropDownStyle == ComboBoxStyle.DropDown) { base.OnKeyDown(e); return; }
            // Key presses are suppressed by default; only Return and the arrow keys are let
            // through, below.
            e.SuppressKeyPress = true;
            _F3Search = false;
            _keysearch = false;
            int i = 0;
            base.OnKeyDown(e);
            // With no items, the key is still suppressed, but no buffer or selection work happens.
            if (this.Items.Count == 0) return;
            switch (e.KeyData)
            {
                //Traspassadas
                case Keys.Return:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    {
                        e.SuppressKeyPress = false;
                        break;
                    }
                // Clears the buffer; CheckBuffer then selects the first item.
                case Keys.Delete:
                    {
                        _buffer = "";
                        ShowToolTip("");
                        CheckBuffer();
                        break;
                    }
                case Keys.Back:
                    {
                        // Removes the last character. If the buffer is now empty, CheckBuffer
                        // selects item 0 and returns false, so no search runs.
                        if (this._buffer != null && _buffer.Length > 0)
                        {
                            _buffer = _buffer.Substring(0, _buffer.Length - 1);
                            EventOnSearch();
                            ShowToolTip("");
                        }
                        if (_buffer != null && CheckBuffer()) { _keysearch = true; search(); }
                        break;
                    }
                case Keys.F3:
                    {
                        // Seeds an empty buffer with the first selected character. Any exception
                        // here, such as while _buffer is still null, is swallowed and the search
                        // still runs.
                        try { 
                            if (_buffer.Length == 0 && !String.IsNullOrEmpty(SelectedText))
                            {
                                _buffer = SelectedText.Substring(0, 1);
                                EventOnSearch();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        _F3Search = true;
                        search();
                        break;
                    }
                case Keys.F4:
                    {
                        break;
                    }
                default:
                    // Accepts key codes 48–57 (digits), 96–105 (numeric keypad), 65–90 (letters)
                    // and 32 (space). Letters therefore enter the buffer in upper case.
                    if ((e.KeyValue >= 48 && e.KeyValue <= 57 || e.KeyValue >= 96 && e.KeyValue <= 105 || e.KeyValue >= 65 && e.KeyValue <= 90) || e.KeyValue == 32)//alfanumericas
                    {
                        // Keypad codes are moved down to digit characters: NumPad5 is 101, and 101
                        // − 48 = 53, which is '5'.
                        if (e.KeyValue >= 96 && e.KeyValue <= 105) { i = e.KeyValue - 48; } else i = e.KeyValue;
                        _keysearch = true;
                        // When _buffer is null, concatenation yields just the new character.
                        this._buffer = this._buffer + System.Convert.ToChar((Byte)i).ToString();
                        EventOnSearch();
                        search();
                    }

                    break;
            }
        }
        #region Search
        /// <summary>
        /// Lets callers run a search with a given text; subscribers are notified after the
        /// selection has moved.
        /// </summary>
        public void Search(string text) { _keysearch = true; _buffer = text; search(); EventOnSearch(); }
        private bool CheckBuffer()
        {
            if (String.IsNullOrEmpty(_buffer))
            {
                // Selects the first item whenever the buffer is empty or null.
                if (this.Items.Count > 0) this.SelectedIndex = 0;
                return false;
            }
            return true;
        }
        private void search()
        {
            if (!CheckBuffer()) return;
            int i = 0;
            int c = 0;
            // With no selection, the scan starts after item 0.
            int SelectedIndex = (this.SelectedIndex == -1 ? 0 : this.SelectedIndex);
            ShowToolTip();
            for (int x = 0; x < Items.Count; x++)
            {
                // Wraps the scan around the end of the list. With 5 items and SelectedIndex 3, it
                // tries 4, 0, 1, 2 and finally 3, so the current item is checked last and repeated
                // searches cycle through the matches.
                c = x + SelectedIndex + 1;
                if (c >= Items.Count) c -= Items.Count;
                // The first item for which MioString.InStr returns true for the buffer and the
                // item's text becomes the selection; if none does, the selection stays.
                if (MioString.InStr(_buffer, Items[c].ToString()))
                {
                    this.SelectedIndex = c;
                    return;
                }
            }
        }
        #endregion search
        #region ToolTip
        private void ShowToolTip() { ShowToolTip(_buffer); }
        private void ShowToolTip(string text)
        {
            if (mouseOverControl)
                Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y - this.Height);//Disfarçar o clique do mouse
            if (!this._showSearchToolTip) return;
            // Hiding first restarts the 2000 ms display for each new key.
            SearchToolTip.Hide(this);
            SearchToolTip.Show(text, this, 2000);
        }
        private void HideToolTip()
        {
            SearchToolTip.Hide(this);
        }
        /// <summary>
        /// Creates the tooltip on first use. Its title is taken from SearchCriteriaSTR at that
        /// moment, so later changes to SearchCriteriaSTR do not change the title.
        /// </summary>
        private ToolTip GetSearchToolTip()
        {
            if (this._searchToolTip == null)
            {
                this._searchToolTip = new System.Windows.Forms.ToolTip();
                this._searchToolTip.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this._searchToolTip.ForeColor = Color.FromArgb(33, 33, 33);
                this._searchToolTip.ToolTipTitle = this.SearchCriteriaSTR;
                this._searchToolTip.UseAnimation = true;
                this._searchToolTip.UseFading = true;
            }
            return this._searchToolTip;
        }
        #endregion ToolTip
        #region OnSearch
        public delegate void onSearch(String SearchCriteria);
        private onSearch _onSearch;
        public event onSearch OnSearch
        {
            add { this._onSearch += value; }
            remove { this._onSearch -= value; }
        }
        /// <summary>
        /// Sends the current buffer, which may be null or empty, to each subscriber.
        /// </summary>
        private void EventOnSearch() { if (_onSearch != null) _onSearch(_buffer); }
        #endregion
        #endregion
    }
}

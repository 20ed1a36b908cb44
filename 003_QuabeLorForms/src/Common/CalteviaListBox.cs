/*
 * A ListBox with type-to-search: letters, digits and space build a buffer, and the list jumps to
 * the next item after the current one whose display text matches it, wrapping round at the end.
 * OnSearch reports the buffer after each change so a form can show it. Backspace shortens the
 * buffer, F3 or Enter repeat the search from the current item, and a click clears it. DataBind
 * hands value syncing to a CalteviaListBoxBind, which is told on every selection change. In
 * multi-select modes search also remembers the item it last hit so the next search can deselect
 * it.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.Databind;
using System;
using System.Collections.Generic;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Control ListBox
    /// inclui pesquisa
    /// </summary>
    public class CalteviaListBox : System.Windows.Forms.ListBox
    {
        /// <summary>
        /// Set by search in multi-select modes when the hit item was not already selected, so the
        /// next search deselects it and continues after it; a mouse click clears it.
        /// </summary>
        private bool _previousSearchItemSelected = false;
        public bool PreviousSearchItemSelected
        {
            get { return _previousSearchItemSelected; }
            set { _previousSearchItemSelected = value; }
        }

        private int _previousSearchItemIndex = 0;
        public int PreviousSearchItemIndex
        {
            get { return _previousSearchItemIndex; }
            set { _previousSearchItemIndex = value; }
        }


        private CalteviaListBoxBind _myBind;
        public CalteviaListBoxBind MyBind
        {
            get { return _myBind; }
        }

        #region Search string

        private string _buffer = "";
        private bool _keysearch = false; //se o valor é alterado pelo utilizador ou por mim
        private bool _F3Search = false;

        public delegate void onSearch(string SearchCriteria);
        private onSearch _onSearch;
        /// <summary>
        /// Occurs when buffer changed.
        /// </summary>
        public event onSearch OnSearch
        {
            add
            {
                _onSearch += value; ;
            }
            remove
            {
                _onSearch -= value; ;
            }
        }

        private void EventOnSearch()
        {
            if (_onSearch != null) _onSearch(_buffer);
        }

        #endregion


        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Re-applies BindingHelper.VerificaBloqueio to the new Enabled value whenever a bound
            // list's Enabled changes.
            if (MyBind != null) this.Enabled = BindingHelper.VerificaBloqueio(this.Enabled, MyBind.DataSource, MyBind.PropertyName);
        }
        
        /// <summary>
        /// Seleciona todos os elementos da ListBox
        /// </summary>
        public void SelectAll()
        {
            // BeginUpdate and EndUpdate hold repainting until every item has been selected.
            this.BeginUpdate();
            for (int i = 0; i < this.Items.Count; i++) this.SetSelected(i, true);
            this.EndUpdate();
        }


        /// <summary>
        /// Preenche o control com dados, faz data bind 
        /// </summary>
        public void DataBind(object source, string propertyName, List<object> list, string listProperty, string listValue)
        {
            _myBind = new CalteviaListBoxBind(this, source, propertyName, list, listProperty, listValue);
        }

        /// <summary>
        /// Faz uma refrescagem do que existe atualmente na source. Os items da list não são alterados.
        /// </summary>
        public void BindRefresh()
        {
            if (_myBind == null) return;
            _myBind.DataBingGet();
        }
        /// <summary>
        /// Faz uma recarga dos dados para a Lista.
        /// </summary>
        public void ListBindRefresh(List<object> list)
        {
            // Requires DataBind to have been called first; unlike BindRefresh it does not check
            // for a missing bind.
            _myBind.RefreshList(list);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The bind is told before base raises SelectedIndexChanged to outside handlers.
            if (_myBind != null) _myBind.DataBingSet();
            base.OnSelectedIndexChanged(e);

            // A selection change with both flags false, such as from arrow keys after OnKeyDown
            // reset them, clears the buffer. _keysearch is then left true, so later changes keep
            // the buffer until a key or click resets the flags.
            if ((!_F3Search) && (!_keysearch))
            {
                _buffer = "";
                EventOnSearch();
            }
            _keysearch = true;
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _F3Search = false;
            _keysearch = false;

            _buffer = "";
            EventOnSearch();
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            this.PreviousSearchItemSelected = false;
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Every character key is swallowed here, since typing is handled in OnKeyDown.
            e.Handled = true;
        }
        /// <summary>
        /// Keys active: Back F3 Return
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Keys are suppressed unless the arrow case turns this off again, and both flags are
            // reset so a selection change from this key clears the buffer unless a search sets
            // them again.
            e.SuppressKeyPress = true;
            _F3Search = false;
            _keysearch = false;

            int numeropressionado = 0;

            base.OnKeyDown(e);

            if (this.Items.Count == 0) return;
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Left:
                case System.Windows.Forms.Keys.Right:
                case System.Windows.Forms.Keys.Down:
                    e.SuppressKeyPress = false;
                    break;
                case System.Windows.Forms.Keys.Back:
                    if (_buffer.Length > 0)
                    {
                        _buffer = _buffer.Substring(0, _buffer.Length - 1);
                        EventOnSearch();
                    }
                    // Also reached with an already empty buffer: CheckBuffer then selects the
                    // first item instead of searching.
                    if (CheckBuffer()) // acesso para quando esta vazio (para que não faça uma pesquisa desnecessária)
                    {
                        _keysearch = true;
                        search();
                    }
                    break;
                case System.Windows.Forms.Keys.F3:
                case System.Windows.Forms.Keys.Return:

                    try
                    {
                        // With an empty buffer, the first character of SelectedValue's text seeds
                        // it; if nothing is selected or the text is empty the exception is
                        // swallowed, and search finds the buffer empty and selects item 0.
                        if (_buffer.Length == 0)
                        {
                            _buffer = this.SelectedValue.ToString().Substring(0, 1);
                            EventOnSearch();
                        }
                    }
                    catch (Exception)
                    {

                    }
                    _F3Search = true;
                    search();
                    break;
                default: //se pressionar uma letra ou um numero
                    // Accepts the digit row 48–57, keypad 96–105, space 32 and letters 65–90.
                    if ((!(e.KeyValue < 48 || e.KeyValue > 57) || (!(e.KeyValue < 96 || e.KeyValue > 105))) || e.KeyValue == 32 || (!(e.KeyValue < 65 || e.KeyValue > 90)))
                    {
                        if (e.KeyValue >= 96 && e.KeyValue <= 105) //keypad numbers
                        {
                            // Keypad codes become digit characters by subtracting 48: keypad 7 is
                            // 103, giving 55, which is '7'. Letters add their upper-case character
                            // because key codes are upper-case.
                            numeropressionado = e.KeyValue - 48;
                        }
                        else
                            numeropressionado = e.KeyValue;

                        _keysearch = true;
                        _buffer += Convert.ToChar((byte)numeropressionado).ToString();
                        EventOnSearch();
                        search();
                    }
                    break;
            }
        }
        /// <summary>
        /// Pesquisa o texto fornecido dentro da lista.
        /// </summary>
        public void Search(string text)
        {
            // Setting _keysearch keeps the given text as the buffer through the selection change
            // that search makes.
            _keysearch = true;
            _buffer = text;
            search();
            EventOnSearch();
        }

        /// <summary>
        /// An empty buffer selects the first item, when there is one, and returns false so search
        /// does nothing.
        /// </summary>
        private bool CheckBuffer()
        {
            if (_buffer.Length == 0)
            {
                if (this.Items.Count > 0) this.SelectedIndex = 0;
                return false;
            }
            return true;
        }

        private void search()
        {
            if (!CheckBuffer()) return;

            int i = 0;
            int number = 0;
            string Display = "";

            // A hit that search selected itself is deselected, and the next search starts just
            // after it.
            if (this.PreviousSearchItemSelected)
            {
                this.PreviousSearchItemSelected = false;
                this.SetSelected(this.PreviousSearchItemIndex, false);
                number = this.PreviousSearchItemIndex;
            }
            else number = this.SelectedIndex == -1 ? 0 : this.SelectedIndex;

            for (int item = 0; item < this.Items.Count; item++)
            {
                // Starts after the current item and wraps: with 5 items and number 3, it checks 4,
                // 0, 1, 2 and finally 3.
                i = item + number + 1;
                if (i >= this.Items.Count) i = i - this.Items.Count;

                // Display text comes through ListItem when DisplayMember is set, otherwise from
                // ToString.
                if (this.DisplayMember != "")
                {
                    ListItem listItem = new ListItem(Items[i], this.DisplayMember, this.ValueMember);
                    Display = listItem.Display;
                }
                else Display = Items[i].ToString();


                if (QuabeLor.Resources.MioString.InStr(_buffer, Display))
                {
                    bool Selected = GetSelected(i); //verifica se o item 'i' esta selecionado

                    if (this.SelectionMode == System.Windows.Forms.SelectionMode.MultiExtended
                        || this.SelectionMode == System.Windows.Forms.SelectionMode.MultiSimple)
                    {
                        this.SelectedIndex = i;
                        // Remembering whether the item was selected before lets the next search
                        // deselect it only when search was what selected it.
                        PreviousSearchItemSelected = !Selected; //se o elemento não estiver selecionado, referencio para depois de voltar a escrever retirar a seleção
                        this.PreviousSearchItemIndex = i;
                    }
                    else
                        this.SelectedIndex = i;

                    // Only the first match is taken.
                    break;
                }
            }
        }
    }
}

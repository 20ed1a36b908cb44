/*
 * Pairs a reference text box with a drop-down list, so an item can be picked either by typing its
 * reference code or by choosing it from the list. DataBind binds the combo and then calls LoadDic.
 * LoadDic builds the list of reference strings from one property of each source item, and
 * InitDictionary pairs the i-th string with the i-th combo item in two dictionaries. Typing an
 * exact reference selects its item through ObjectKeys. Changing the selection raises
 * SelectedValueChanged and writes the matching reference back through KeyObjects. The Initizing
 * flag and the temporary detaching of handlers keep these two updates from feeding each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    public partial class MioComboBoxWithRef : UserControl
    {
        /// <summary>
        /// Reference strings built by SetRefAutoComplete in source-list order; InitDictionary
        /// relies on that order to pair each string with a combo item by position.
        /// </summary>
        private AutoCompleteStringCollection _RefAutoCompleteList;
        private AutoCompleteStringCollection _ObjectAutoCompleteList;
        private IList _RefAutoCompleteDataSource;
        private string _RefAutoCompleteMember;
        /// <summary>
        /// Property of the list item type whose value, converted with ToString, becomes each
        /// reference string.
        /// </summary>
        private PropertyInfo Property;
        private Type _ListItemType;
        /// <summary>
        /// ObjectKeys maps a reference string to its combo item for typing; KeyObjects maps the
        /// other way for selection. Both are filled only by InitDictionary.
        /// </summary>
        private Dictionary<string, object> ObjectKeys;
        private Dictionary<object, string> KeyObjects;
        private object _DataSource;
        /// <summary>
        /// True while DataBind runs, so txtRef_TextChanged and SetRefFromObject do nothing until
        /// the dictionaries are rebuilt.
        /// </summary>
        private bool Initizing;

        public int RefTextBoxWidth
        {
            get { return txtRef.Width; }
            set {
                txtRef.Width = value;
                // The combo takes the remaining width after the text box and a 10 px gap. For
                // example, a control 149 wide with RefTextBoxWidth 44 gives a combo 95 wide.
                cmbObject.Width = this.Width - txtRef.Width - 10;
            }
        }
        /// <summary>
        /// Número de itens que o ComboBox possui atualmente.
        /// </summary>
        public int Count
        {
            get { return cmbObject.Items.Count; }
        }

        public string DisplayMember
        {
            get { return cmbObject.DisplayMember; }
            set 
            { 
                cmbObject.DisplayMember = value;
                // Rebuilds the reference list against the current source each time the display
                // member changes.
                SetRefAutoComplete();
            }
        }
        public string ValueMember
        {
            get { return cmbObject.ValueMember; }
            set { cmbObject.ValueMember = value; }
        }

        public AutoCompleteStringCollection RefAutoCompleteList
        {
            get { return _RefAutoCompleteList; }
            set {
                _RefAutoCompleteList = value;
                txtRef.AutoCompleteCustomSource = _RefAutoCompleteList;
            }
        }

        public AutoCompleteStringCollection ObjectAutoCompleteList
        {
            get { return _ObjectAutoCompleteList; }
            set {
                _ObjectAutoCompleteList = value;
                cmbObject.AutoCompleteCustomSource = _ObjectAutoCompleteList;
            }
        }

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        public IList RefAutoCompleteDataSource
        {
            get { return _RefAutoCompleteDataSource; }
            set { 
                _RefAutoCompleteDataSource = value;
                SetRefAutoComplete();
            }
        }
        public string RefAutoCompleteMember
        {
            get { return _RefAutoCompleteMember; }
            set { 
                _RefAutoCompleteMember = value;
                SetRefAutoComplete();
            }
        }

        public Type ListItemType
        {
            get { return _ListItemType;; }
            set {
                _ListItemType = value;
                SetRefAutoComplete();
            }
        }

        private void SetRefAutoComplete()
        {
            // Clearing through the property empties the collection object currently held, before a
            // new one may replace it below.
            if (RefAutoCompleteList != null) RefAutoCompleteList.Clear();
            if (_RefAutoCompleteDataSource != null)
            {
                if (_RefAutoCompleteMember != null)
                {
                    // The item type comes from the runtime type of the first element and overrides
                    // any ListItemType already set. An empty source keeps the previous type and
                    // property.
                    if (_RefAutoCompleteDataSource.Count > 0)
                    {
                        _ListItemType = _RefAutoCompleteDataSource[0].GetType();
                        Property = _ListItemType.GetProperty(_RefAutoCompleteMember);
                    }
                }
            }
            if (_ListItemType != null)
            {
                if (Property != null)
                {
                    _RefAutoCompleteList = new AutoCompleteStringCollection();
                    for (int i = 0; i < _RefAutoCompleteDataSource.Count; i++)
                    {
                        // Adds one string per source item in list order, so position i here
                        // matches item i of the source.
                        _RefAutoCompleteList.Add(Property.GetValue(_RefAutoCompleteDataSource[i], null).ToString());
                    }
                }
            }
        }

        private void InitDictionary()
        {
            if (_RefAutoCompleteList != null)
            {
                ObjectKeys.Clear();
                KeyObjects.Clear();
                int i = 0;
                // Pairing is by position, so it is right only when the combo items are in the same
                // order as the reference list.
                while (i < _RefAutoCompleteList.Count)
                {
                    try
                    {
                        ObjectKeys.Add(_RefAutoCompleteList[i], cmbObject.Items[i]);
                        KeyObjects.Add(cmbObject.Items[i], _RefAutoCompleteList[i]);
                    }
                    catch { }
                    i++;
                }
            }
        }

        public object SelectedItem
        {
            get { return cmbObject.SelectedItem; }
            set
            {
                cmbObject.SelectedItem = value;
                SetRefFromObject();
            }
        }

        public int SelectedIndex
        {
            get { return cmbObject.SelectedIndex; }
            set
            {
                // Values at or past the item count are ignored. A value of -1 clears the
                // selection, and SetRefFromObject then leaves the text unchanged.
                if (cmbObject.Items.Count > value)
                {
                    cmbObject.SelectedIndex = value;
                    SetRefFromObject();
                }
            }
        }

        public void SelectFirstIfExists()
        {
            // The reference text follows through the SelectedIndexChanged handler, and only if the
            // index actually changes.
            if (cmbObject.Items.Count > 0)
                cmbObject.SelectedIndex = 0;
        }

        public event EventHandler SelectedValueChanged;

        public MioComboBoxWithRef()
        {
            InitializeComponent();
            ObjectKeys = new Dictionary<string, object>();
            KeyObjects = new Dictionary<object, string>();
            InitMe();
        }

        public void BindRefresh()
        {
            if (cmbObject.MyBind != null) cmbObject.BindForce();
        }

        public void ListBindRefresh(List<object> lst)
        {
            // The reference is cleared first; the dictionaries are rebuilt from the new list only
            // when the combo has a binding, keyed by the current RefAutoCompleteMember.
            txtRef.Text = "";
            if (cmbObject.MyBind != null)
            {
                cmbObject.ListBindRefresh(lst);
                LoadDic(lst, RefAutoCompleteMember);
            }
        }

        private void LoadDic(List<object> lst, string RefProp)
        {
            // Each property setter reruns SetRefAutoComplete; the final rebuild happens in the
            // RefAutoCompleteMember setter. The typeof(Object) value lasts only when lst is empty.
            RefAutoCompleteDataSource = lst;
            _ListItemType = typeof(Object);
            RefAutoCompleteMember = RefProp;
            InitDictionary();
        }

        public void DataBind(object Source, string PropertyName, List<object> lst, string ListProperty, string ListValue, string RefProperty)
        {
            // Suppresses reference updates while the combo is rebound. Once the dictionaries are
            // filled, SetRefFromObject shows the reference for the bound value.
            Initizing = true;
            cmbObject.DataBind(Source, PropertyName, lst, ListProperty, ListValue);
            cmbObject.DisplayMember = ListProperty;
            cmbObject.ValueMember = ListValue;
            LoadDic(lst, RefProperty);
            Initizing = false;
            SetRefFromObject();
        }

        private void InitMe()
        {
            this.SuspendLayout();
            txtRef.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtRef.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtRef.TextChanged += new EventHandler(txtRef_TextChanged);
            // DropDownList restricts the combo to its items; autocomplete there only searches the
            // list.
            cmbObject.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbObject.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbObject.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbObject.SelectedIndexChanged += new EventHandler(cmbObject_SelectedIndexChanged);
            this.Resize += new EventHandler(this_Resize);
            // Runs the handler once at startup. With no items there is no selection, so neither
            // the event nor a reference update happens.
            this.cmbObject_SelectedIndexChanged(this, new EventArgs());
            cmbObject.SelectedItem = 0;
            this.ResumeLayout();
        }

        private void cmbObject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is detached while subscribers and the reference update run, so selection
            // changes they make do not re-enter here.
            cmbObject.SelectedIndexChanged -= new EventHandler(cmbObject_SelectedIndexChanged);
            // The sender passed is the selected item, not this control. The event is not raised
            // when the selection is cleared.
            if (SelectedValueChanged != null && cmbObject.SelectedItem != null) SelectedValueChanged(cmbObject.SelectedItem, e);
            SetRefFromObject();
            cmbObject.SelectedIndexChanged += new EventHandler(cmbObject_SelectedIndexChanged);
        }

        private void this_Resize(object sender, EventArgs e)
        {
            cmbObject.Left = txtRef.Width + 5;
            cmbObject.Width = this.Width - txtRef.Width - 5;
            // The control's height follows the combo, so it is never taller than the combo's
            // bottom edge.
            this.Height = cmbObject.Height + cmbObject.Top;
        }

        private void txtRef_TextChanged(object sender, EventArgs e)
        {
            if (!Initizing)
            {
                object Obj;
                // Only an exact key match selects an item. Partial or unknown text clears the
                // selection.
                ObjectKeys.TryGetValue(txtRef.Text, out Obj);
                if (Obj != null)
                {
                    // Detached so that the reference SetRefFromObject writes back after the
                    // selection change does not rerun this lookup.
                    txtRef.TextChanged -= new EventHandler(txtRef_TextChanged);
                    // When the combo holds ComboItem wrappers, the wrapper's Item is assigned as
                    // the selection instead of the wrapper itself.
                    if (cmbObject.Items[0].GetType() == typeof(QuabeLor.Forms.Databind.ComboItem))
                    {
                        cmbObject.SelectedItem = ((QuabeLor.Forms.Databind.ComboItem)Obj).Item;
                    }
                    else
                    {
                        cmbObject.SelectedItem = Obj;
                    }
                    txtRef.TextChanged += new EventHandler(txtRef_TextChanged);
                }
                else cmbObject.SelectedItem = null;
            }
        }

        private void SetRefFromObject()
        {
            if (!Initizing)
            {
                if (cmbObject.SelectedItem != null)
                {
                    string Ref;
                    // Items without a pair, such as skipped duplicates, blank the reference. A
                    // null selection leaves the text as it is.
                    KeyObjects.TryGetValue(cmbObject.SelectedItem, out Ref);
                    if (Ref != null) txtRef.Text = Ref;
                    else txtRef.Text = "";
                }
            }
        }

        private Object FindObject(Object Item)
        {
            // Returns the reference string paired with Item, or null when Item is null or has no
            // pair.
            string O = null;
            if (Item != null) KeyObjects.TryGetValue(Item, out O);
            return O;
        }

    }
}

/*
 * Describes grid columns and keeps them in named groups inside one registry shared by the whole
 * process. A DataGridColumn holds a header name, the property it is bound to, a display type, a
 * fill weight, visibility, an index and an optional item type. Its constructors differ in which of
 * these they set, and anything left unset keeps its default: type Boolean, weight 0, index 0 and
 * item type null. Columns are gathered in a DataGridColumnList tagged with a Key, and those lists
 * are stored in a DataGridColumnsList that can be searched by key. DataGridColumns exposes a
 * single such registry, created on first access.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace QuabeLor.Forms.GridCilumns
{
    public class DataGridColumn
    {
        /// <summary>
        /// Checkbox is an alias with the same value as CheckBox, so the two compare equal; the
        /// explicit 7 and 8 continue the implicit numbering, which ends with ImageFix at 6.
        /// </summary>
        public enum ColumnTypes
        {
            Boolean,
            CheckBox,
            Text,
            Image,
            BD_Image,
            Flag,
            ImageFix,
            Checkbox = CheckBox,
            Icon = 7,
            ThumbNail = 8
        }

        #region Variáveis Privadas
        private ColumnTypes _columnType;
        private int _columnIndex;
        private Type _itemType;
        private float _colFillWeight;
        private bool _visible = false;
        private string _name;
        private string _propertyName;
        #endregion

        #region Construtores
        /// <summary>
        /// This is the only constructor that records an item type, and the only one that starts the
        /// column hidden. IndexOfProperty can match a column only once its ItemType is set, as it
        /// is here.
        /// </summary>
        public DataGridColumn(string propertyName, Type itemType)
        {
            _name = propertyName;
            _propertyName = propertyName;
            _itemType = itemType;
            _visible = false;
        }
        /// <summary>
        /// Unlike the other constructors, this one leaves the type as Boolean, the first enum
        /// value.
        /// </summary>
        public DataGridColumn(string propertyName, string headerText)
        {
            _name = headerText;
            _propertyName = propertyName;
            _visible = true;
        }
        public DataGridColumn(string propertyName)
        {
            _name = propertyName;
            _propertyName = propertyName;
            _visible = true;
        }
        public DataGridColumn(string propertyName, string headerText, ColumnTypes columnType)
        {
            _name = propertyName;
            _propertyName = propertyName;
            _columnType = columnType;
            _visible = true;
        }
        public DataGridColumn(string propertyName, string headerText, ColumnTypes columnType, float colFillWeight)
        {
            _name = headerText;
            _propertyName = propertyName;
            _columnType = columnType;
            _visible = true;
            _colFillWeight = colFillWeight;
        }

        public DataGridColumn(string propertyName, ColumnTypes columnType, float colFillWeight)
        {
            _name = propertyName;
            _propertyName = propertyName;
            _columnType = columnType;
            _visible = true;
            _colFillWeight = colFillWeight;
        }
        /// <summary>
        /// A column given only a weight gets the Text type and uses the property name as its
        /// header.
        /// </summary>
        public DataGridColumn(string propertyName, float colFillWeight)
        {
            _name = propertyName;
            _propertyName = propertyName;
            _columnType = ColumnTypes.Text;
            _visible = true;
            _colFillWeight = colFillWeight;
        }

        public DataGridColumn(string propertyName, string headerText, float colFillWeight)
        {
            _name = headerText;
            _propertyName = propertyName;
            _columnType = ColumnTypes.Text;
            _visible = true;
            _colFillWeight = colFillWeight;
        }
        #endregion

        #region Propriedades
        public ColumnTypes ColumnType { get { return _columnType; } set { _columnType = value; } }
        public int ColumnIndex { get { return _columnIndex; } set { _columnIndex = value; } }
        public Type ItemType { get { return _itemType; } set { _itemType = value; } }
        public float ColFillWeight { get { return _colFillWeight; } set { _colFillWeight = value; } }
        public bool Visible { get { return _visible; } set { _visible = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public string PropertyName { get { return _propertyName; } set { _propertyName = value; } }
        #endregion
    }

    public class DataGridColumnList : List<DataGridColumn>
    {
        private string _key;
        public string Key { get { return _key; } set {_key = value;} }
        /// <summary>
        /// Builds a new list on every read, so adding to or removing from the result leaves this
        /// list unchanged; the column objects themselves are the same ones.
        /// </summary>
        public List<object> AsGeneric { get { return GetAsGeneric(); } }
        private List<object> GetAsGeneric()
        {
            List<object> ret = new List<object>();
            for (int i = 0; i < Count; i++) ret.Add(this[i]);
            return ret;
        }

        /// <summary>
        /// Returns the index of the first column whose ItemType equals the property's type and
        /// whose PropertyName equals the property's name, or -1 if there is none. Both must match:
        /// a column for "Price" typed int is not found for a decimal Price property.
        /// </summary>
        internal int IndexOfProperty(PropertyInfo pInfo)
        {
            for (int i = 0; i < Count; i++)
                if ((this[i].ItemType == pInfo.PropertyType) && this[i].PropertyName == pInfo.Name)
                    return i;
            return -1;
        }

    }
    public class DataGridColumnsList : List<DataGridColumnList>
    {
        /// <summary>
        /// Linear search that returns the first list whose Key equals key, or -1. Equals is called
        /// on each list's Key, so every list passed over must have a non-null Key.
        /// </summary>
        public int IndexOfKey(string key)
        {
            for(int i=0; i < Count; i++)
            {
                if (this[i].Key.Equals(key)) return i;
            }
            return -1;
        }
    }

    public class DataGridColumns
    {
        private static DataGridColumnsList _dataGridColumnsList;
        public static DataGridColumnsList DataGridColumnsList{get{return GetDataGridColumnsList();}}

        /// <summary>
        /// Creates the registry on first use and returns the same instance afterwards, so every
        /// caller shares one set of column lists.
        /// </summary>
        private static DataGridColumnsList GetDataGridColumnsList()
        {
            if (_dataGridColumnsList == null) _dataGridColumnsList = new DataGridColumnsList();
            return _dataGridColumnsList;
        }
    }
}

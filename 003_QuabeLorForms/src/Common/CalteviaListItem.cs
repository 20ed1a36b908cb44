/*
 * Wraps any object for list use, naming one property to show and one to use as value, both read by
 * reflection on each access. An empty property name means the object itself for Value or its
 * ToString for Display. A null item or a property not found on the item's runtime type gives null
 * for Value and an empty string for Display. ListItems is a plain object list with no extra
 * behaviour.
 */
using System.Collections.Generic;
using System.Reflection;

namespace QuabeLor.Forms.Common
{
    public class ListItem
    {
        private object _item;
        private string _display;
        private string _value;
        
        public ListItem(object item, string displayProperty, string valueProperty)
        {
            _item = item;
            _display = displayProperty;
            _value = valueProperty;
        }

        public object Item
        {
            get { return _item; }
        }

        public string DisplayProperty
        {
            get { return _display; }
        }
        public string ValueProperty
        {
            get { return _value; }
        }
        /// <summary>
        /// Delegates to ToString, so code that calls ToString on the item shows the same text.
        /// </summary>
        public string Display { get { return ToString(); } }
        public object Value { get { return GetValue(); } }

        private object GetValue()
        {
            if (_item == null)
                return null;
            else if (_value.Length == 0)
                return  _item;
            else
            {
                // GetProperty with only a name finds public properties by exact, case-sensitive
                // name.
                PropertyInfo objPropertyInfo = _item.GetType().GetProperty(_value);
                if (objPropertyInfo == null)
                    return null;
                else
                    return objPropertyInfo.GetValue(_item, null);
            }
        }

        public override string ToString()
        {
            if (_item == null)
                return "";
            else if (_display.Length == 0)
                return _item.ToString();
            else
            {
                PropertyInfo objPropertyInfo = _item.GetType().GetProperty(_display);
                if (objPropertyInfo == null)
                    return "";
                else
                {
                    // A property that exists but holds null also displays as empty.
                    object value = objPropertyInfo.GetValue(_item, null);
                    if (value == null)
                        return "";
                    else
                        return value.ToString();
                }
            }
        }
    }


    public class ListItems: List<object>
    {
        public ListItems(): base()
        {
        }
    }


}

/*
 * List of parameter tree items that also acts as an IWebList, exposing its item type, an
 * object-typed copy of its contents and a page count the caller sets. It offers lookup by key, a
 * check for whether a property's key name is already present, and a sort that puts plain items
 * before groups.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using System.Reflection;
using QuabeLor.Types;
using System.Xml.Serialization;
using QuabeLor.Applications.Configs;
using QuabeLor.Strings;


namespace QuabeLor.Applications
{
    public class ParameterTreeItemList : List<ParameterTreeItem>, IWebList
    {
        public Type ItemType
        {
            get
            {
                return typeof(ParameterTreeItem);
            }
        }

        public List<object> AsGeneric
        {
            get
            {
                // A new list on each get, so adding to it leaves this list unchanged.
                return ConvertAll(i => i as object);
            }
        }

        private int _Pages;

        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }
        public bool Contains(string p)
        {
            foreach (ParameterTreeItem pt in this)
            {
                if (pt.Key == p)
                    return true;
            }
            return false;
        }

        public void SortByGroup()
        {
            // List.Sort is not stable, so items of the same kind may change their relative order.
            Sort(CompareGroup);
        }




        /// <summary>
        /// Places non-group items before group items; items of the same kind compare equal.
        /// </summary>
        private int CompareGroup(ParameterTreeItem item1, ParameterTreeItem item2)
        {
            if (!item1.IsGroup && item2.IsGroup)
            {
                return -1;
            }
            else if (item1.IsGroup && !item2.IsGroup)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Asks the parameter class for the key name of the wrapped property and looks for an item
        /// with that key; the name is computed again for each item compared.
        /// </summary>
        public bool keyExists(StandartParameterClass p, ObjectTreeItem<PropertyInfo> pi)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Key == p.GetKeyName(pi.Me))
                    return true;
            }
            return false;
        }

    }
}

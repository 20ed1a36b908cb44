/*
 * A BindingList that sorts by a property through DynamicComparer and filters by text match against
 * a snapshot of its items. It can also restore that snapshot and save or load the items with
 * DataContractSerializer. Sorting reorders the underlying item list in place and raises a Reset
 * ListChanged event. Clicking the same property again flips the direction, and Sort can repeat or
 * force a direction. Find and Reset rebuild the list passed to the constructor from originalList.
 * Load replaces that snapshot with the loaded items.
 */
using System;
using QuabeLor.Resources;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization;

namespace QuabeLor.Forms.Data
{
    public class SortableBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Property of the last sort, used for toggling direction and by the parameterless Sort.
        /// </summary>
        PropertyDescriptor _lastProperty;
        /// <summary>
        /// True only while Sort drives ApplySortCore, so the direction comes from ds instead of
        /// being toggled.
        /// </summary>
        bool _sortRefresh;

        List<T> items;

        /// <summary>
        /// Snapshot of this list's items, used as the source for Reset and Find.
        /// </summary>
        private List<T> originalList;

        /// <summary>
        /// The constructor's list, which Find and Reset empty and refill in place.
        /// </summary>
        private IList<T> actualList;
        private SortableBindingList<T> actualSortableBindingList;
        private Type actualItemType;

        /// <summary>
        /// Static, so all instances with the same T share them. FindAllItems reads them as its
        /// predicate input.
        /// </summary>
        private static Object findObject;
        private static string findProperty;

        private ListSortDirection ds; //direction of sorting property
        private DynamicComparer<T> dc; //Dynamic comparer

        /// <summary>
        /// The runtime type of the first item is kept for DynamicComparer and stays null for an
        /// empty list.
        /// </summary>
        public SortableBindingList(IList<T> list)
            : base(list)
        {
            InitOriginalList(list);
            actualList = list;
            actualSortableBindingList = this;
            items = this.Items as List<T>;
            if (items.Count > 0)
            {
                actualItemType = items[0].GetType();
            }
        }

        private void InitOriginalList(IList<T> list)
        {
            // On a new instance originalList is null, so the constructor always copies. Later
            // calls copy again only when the snapshot is empty or the first item's runtime type
            // differs.
            if (originalList == null || originalList.Count==0 || (list.Count>0 && !list[0].GetType().Equals(originalList[0].GetType())))
            {
                originalList = new List<T>();
                for (int i = 0; i < list.Count; i++) originalList.Add(list[i]);
            }
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        /// <summary>
        /// Refills the wrapped list with every snapshot item, undoing a Find.
        /// </summary>
        internal void Reset()
        {
            actualList.Clear();
            for (int i = 0; i < originalList.Count; i++) actualList.Add(originalList[i]);
            actualSortableBindingList = new SortableBindingList<T>(originalList);
        }

        /// <summary>
        /// Keeps the snapshot items whose property text contains value according to
        /// MioString.InStr. The wrapped list is emptied from the front and refilled with those
        /// matches. ResetBindings then makes bound controls reread the list.
        /// </summary>
        public void Find(string property, System.Object value)
        {
            findObject = value;
            findProperty = property;
            items = originalList.FindAll(FindAllItems);
            for (int i = actualList.Count, j = 0; j < i; j++)
            {
                actualList.RemoveAt(0);
            }
            for (int i = 0; i < items.Count; i++) actualList.Add(items[i]);
            actualSortableBindingList = new SortableBindingList<T>(actualList);
            ResetBindings();
        }

        /// <summary>
        /// The property name is matched ignoring case. A null property value or null search value
        /// never matches.
        /// </summary>
        private static bool FindAllItems(T item)
        {
            if (findProperty == null) return false;
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(item);
            PropertyDescriptor prop = pdc.Find(findProperty, true);
            Object currObj = null;
            if (prop != null)
            {
                currObj = prop.GetValue(item);
                if (currObj == null || findObject == null) return false;
                if (MioString.InStr(findObject.ToString(), currObj.ToString())) return true;
            }
            return false;
        }

        /// <summary>
        /// Forces the given direction, because _sortRefresh stops ApplySortCore from toggling.
        /// </summary>
        public void Sort(PropertyDescriptor property, ListSortDirection direction)
        {
            ds = direction;
            _sortRefresh = true;
            ApplySortCore(property, direction);
            _sortRefresh = false;
        }

        public void Sort()
        {
            // Does nothing before the first sort.
            if (_lastProperty == null) return;
            _sortRefresh = true;
            ApplySortCore(_lastProperty, ds);
            _sortRefresh = false;
        }

        protected override void ApplySortCore( PropertyDescriptor property , ListSortDirection direction )
        {
            // A property whose name ends in "AsStr" is swapped for the property named without
            // those five characters, when one exists. For example, "DateAsStr" sorts by "Date",
            // which orders by the value rather than its text.
            if (property.Name.EndsWith("AsStr") && items.Count>0)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(items[0]);
                PropertyDescriptor prop = pdc.Find(property.Name.Substring(0,property.Name.Length-5), false);
                if (prop != null) property = prop;
            }
            items = this.Items as List<T>;
            string searchOrder = "ASC";
            if ( items != null )
            {
                // A new property starts ascending and repeating the same property toggles
                // direction, unless the call comes from Sort, which sorts in ds.
                if ( _lastProperty != property && !_sortRefresh )
                {
                    ds = ListSortDirection.Ascending;
                    searchOrder = "ASC";
                }
                else
                {
                    if ( !_sortRefresh )
                    {
                        if ( ds == ListSortDirection.Ascending )
                        {
                            ds = ListSortDirection.Descending;
                            searchOrder = "DESC";
                        }
                        else
                        {
                            ds = ListSortDirection.Ascending;
                            searchOrder = "ASC";
                        }
                    }
                    else
                        searchOrder = ( ds == ListSortDirection.Ascending ) ? "ASC" : "DESC";

                }

                _lastProperty = property;

                // Only value-typed and string properties are reordered. Other types leave the
                // order unchanged but still mark the list as sorted.
                if ( property.PropertyType.IsValueType || property.PropertyType == typeof( string ) )
                {
                    // The comparer receives a spec such as "Name ASC" or "Name DESC".
                    dc = new DynamicComparer<T>( property.Name + " " + searchOrder, actualItemType);
                    items.Sort( dc  );
                }
                _isSorted = true;
            }
            else
            {
                _isSorted = false;
            }

            // Reset tells bound controls to reread every row.
            OnListChanged( new ListChangedEventArgs( ListChangedType.Reset , -1 ) );
        }

        bool _isSorted;
        protected override bool IsSortedCore
        {
            get
            {
                return _isSorted;
            }
        }

        protected override void RemoveSortCore()
        {
            _isSorted = false;
        }


        public void Save( string filename )
        {
            DataContractSerializer b = new DataContractSerializer( typeof( List<T> ) );
            // FileMode.Create overwrites an existing file.
            using ( System.IO.FileStream stream = new FileStream( filename , FileMode.Create ) )
            {
                List<T> l = (List<T>)Items;
                b.WriteObject( stream , l );
            }
        }

        public void Load( string filename )
        {
            // A missing file leaves the list empty.
            ClearItems();
            if ( System.IO.File.Exists( filename ) )
            {
                DataContractSerializer b = new DataContractSerializer( typeof( List<T> ) );
                using ( System.IO.FileStream stream = new System.IO.FileStream( filename , System.IO.FileMode.Open ) )
                {
                    ((List<T>)Items).AddRange( (IEnumerable<T>)b.ReadObject( stream ) );
                }
            }
            // The loaded items become the new snapshot, so later Find and Reset calls work from
            // them.
            originalList = new List<T>( Items );
            OnListChanged( new ListChangedEventArgs( ListChangedType.Reset , -1 ) );
        }
    }
}

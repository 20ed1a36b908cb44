/*
 * Runs a text search over one grid column on a background thread and reports matches through the
 * static OnSearchItemFound event. Search captures the criteria, the column's property name and
 * whether the column holds int or long values. For unbound grids it also preloads the cell texts,
 * then starts FindRecords asynchronously under a lock and a generation check. FindRecords splits
 * the indices into blocks with CreateSearchBlockList and lets each block examine one index per
 * round until every block is done. It raises an event for each match and a final one with done set
 * to true. All state is static and shared by every grid, and a newer Search makes older runs stop
 * at their next round.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuabeLor.Forms.Data.SearchGrid1
{
    public class Searches
    {
        #region SearchItemFound
        /// <summary>
        /// While a search is running, index is the position of the newest match in indexList. In
        /// the final call it is _firstindex.
        /// </summary>
        public delegate void _OnSearchItemFound(int index, List<int> indexList, List<object> recordsFoundList, bool done);
        private static _OnSearchItemFound _onSearchItemFound;
        public static event _OnSearchItemFound OnSearchItemFound
        {
            add
            {
                _onSearchItemFound += value;
            }
            remove
            {
                _onSearchItemFound -= value;
            }
        }
        private static void RaiseSearchItemFound(int index, List<int> indexList, List<object> recordsFoundList, bool done)
        {
            if (_onSearchItemFound != null)
            {
                _onSearchItemFound(index, indexList, recordsFoundList, done);
            }
        }
        #endregion
        /// <summary>
        /// Makes background runs execute one at a time.
        /// </summary>
        private static readonly object searchEventLock = new object();
        /// <summary>
        /// Shared with every SearchBlock through ref parameters and reset at the start of
        /// FindRecords.
        /// </summary>
        private static int _firstindex = 0;
        private static long _lastvalue = -1;
        private static bool _ColunIsInt = false;
        private static bool _searchCanceled;
        internal static void CancelSearch()
        {
            _searchCanceled = true;
        }
        private delegate void RecordsFoundDelegate(string dataPropertyName, string gridSearchCriteria, List<object> list, List<string> searchStrList);

        private static bool _searching;
        /// <summary>
        /// Incremented by each Search; a run whose captured generation no longer matches stops.
        /// </summary>
        private static volatile int _searchGeneration;
        /// <summary>
        /// Each thread keeps its own copy, set just before FindRecords runs on that thread.
        /// </summary>
        [ThreadStatic]
        private static int _runningGeneration;

        internal static void Search(MioDataGridSearch grid, int coluna, List<object> list)
        {
            // Stops a FindRecords loop already running at its next round; the new run clears the
            // flag when it starts.
            CancelPendingSearch();
            int generation = ++_searchGeneration;
            _searching = true;
            string gridSearchCriteria = grid.SearchBuffer;
            string dataPropertyName = grid.Columns[coluna].DataPropertyName;
            // For int or long columns, the final event reports the index of the smallest numeric
            // match.
            if (grid.Columns[coluna].ValueType != null && (grid.Columns[coluna].ValueType.Equals(typeof(long)) || grid.Columns[coluna].ValueType.Equals(typeof(int))))
                _ColunIsInt = true;
            else
                _ColunIsInt = false;
            List<string> searchItemList = null;
            // Returns null for bound lists, so the blocks read each item through the reflection
            // delegate instead.
            searchItemList = LoadItemsToSearch(grid, list, coluna);
            RecordsFoundDelegate del = delegate(string p, string c, List<object> l, List<string> s)
            {
                lock (searchEventLock)
                {
                    // A run that waited on the lock while a newer Search started exits without
                    // raising any event.
                    if (generation != _searchGeneration) return;
                    _runningGeneration = generation;
                    FindRecords(p, c, l, s);
                }
            };
            AsyncCallback callBack = new AsyncCallback(SearchCompleted);
            // The delegate runs on a thread-pool thread, and SearchCompleted clears _searching
            // when it ends.
            IAsyncResult result = del.BeginInvoke(dataPropertyName, gridSearchCriteria, list, searchItemList, callBack, null);
        }

        private static void CancelPendingSearch()
        {
            _searchCanceled = true;
            Debug.WriteLine("Search Cancelled at: " + DateTime.Now.ToString());
        }

        private static void FindRecords(string dataPropertyName, string searchCriteria, List<object> list, List<string> searchItemList)
        {
            Debug.WriteLine("Search Start at: " + DateTime.Now.ToString());
            _firstindex = 0;
            _lastvalue = -1;
            int listCount = 0;
            _searchCanceled = false;
            List<int> selectedIndex = new List<int>();
            List<object> recordsFoundList = new List<object>();
            // Preloaded texts take precedence for the count. With neither source, a single done
            // event with null lists is raised.
            if (searchItemList != null)
                listCount = searchItemList.Count;
            else if (list != null)
                listCount = list.Count;
            else
            {
                RaiseSearchItemFound(0, null, null, true);
                return;
            }

            // Fallback item source: reads the column's property from the bound object by
            // reflection, and returns null past the end of the list.
            SearchBlock._OnSearchItemNeeded onSearchItemNeeded = delegate(int listIndex)
            {
                if (list == null || list.Count <= listIndex)
                    return null;
                else
                    return GetBoundItemToSearch(list[listIndex], dataPropertyName);
            };
            SearchBlockList sbl = CreateSearchBlockList(onSearchItemNeeded, searchCriteria, searchItemList, listCount, false);

            bool itemsRemaining = false;
            bool done = false;
            string actualValueFound = null;
            int currentIndex = 0;
            int index = 0;

            // In each round every block examines one index, so several regions of the list produce
            // matches early. The loop ends after a round in which every block reports done. A
            // cancelled run returns without a final event.
            do
            {
                if (_searchCanceled || _runningGeneration != _searchGeneration)
                {
                    _searching = false;
                    return;
                }
                itemsRemaining = false;
                foreach (SearchBlock sb in sbl)
                {
                    index = sb.Search(out actualValueFound, out done, out currentIndex, _ColunIsInt, ref _firstindex, ref _lastvalue);

                    if (index > -1)
                    {
                        selectedIndex.Add(index);
                        if (list != null)
                        {
                            // Uses index to read the bound object, so recordsFoundList lines up
                            // with the matches in found order.
                            object obj = list[index];
                            recordsFoundList.Add(obj);
                        }
                        RaiseSearchItemFound((selectedIndex.Count) - 1, selectedIndex, recordsFoundList, false);
                    }
                    if (!done) itemsRemaining = true;
                }
            } while (itemsRemaining);
            // Only the index list is sorted; recordsFoundList stays in discovery order.
            selectedIndex.Sort();
            RaiseSearchItemFound(_firstindex, selectedIndex, recordsFoundList, true);
        }

        /// <summary>
        /// Unless searchFromTop is set, the count is split into quarters whose sizes fill
        /// consecutive ranges. Even blocks scan Down and odd blocks scan Up. Example: 10 items give
        /// sizes 3, 3, 2, 2 and blocks [0,2] Down, [3,5] Up, [6,7] Down and [8,9] Up. With 1 item
        /// only [0,0] is kept, because a range with upper below lower is skipped. searchFromTop
        /// gives one Down block [0, count-1].
        /// </summary>
        private static SearchBlockList CreateSearchBlockList(SearchBlock._OnSearchItemNeeded dSearchItemNeeded, string searchCriteria, List<string> list, int itemCount, bool searchFromTop)
        {
            SearchBlockList sbl = new SearchBlockList();
            int recCount = itemCount;
            int upperHalf = 0;
            int lowerHalf = 0;
            upperHalf = Convert.ToInt32(Math.Ceiling((double)recCount / 2));
            lowerHalf = Convert.ToInt32(Math.Floor((double)recCount / 2));

            List<int> l = new List<int>();
            if (searchFromTop)
            {
                l.Add(recCount);
            }
            else
            {
                l.Add(Convert.ToInt32(Math.Ceiling((double)upperHalf / 2)));
                l.Add(Convert.ToInt32(Math.Ceiling((double)lowerHalf / 2)));
                l.Add(Convert.ToInt32(Math.Floor((double)upperHalf / 2)));
                l.Add(Convert.ToInt32(Math.Floor((double)lowerHalf / 2)));
            }
            int sbLowerLimit = 0;
            int sbUpperLimit = 0;
            for (int i = 0; i < l.Count; i++)
            {
                sbUpperLimit += l[i];
                if (i > 0)
                    sbLowerLimit += l[i - 1];
                else
                    sbUpperLimit--;

                if (sbUpperLimit >= sbLowerLimit)
                    sbl.Add(new SearchBlock(dSearchItemNeeded, (i % 2 == 0 ? SearchBlock.SearchDirections.Down : SearchBlock.SearchDirections.Up), searchCriteria, sbLowerLimit, sbUpperLimit, list));
            }
            return sbl;
        }

        /// <summary>
        /// Reads the named property from each object without a grid.
        /// </summary>
        internal static List<string> LoadItemsToSearch(string propertyName, List<object> list)
        {
            return LoadItemsToSearch(null, propertyName, 0, list);
        }

        private static List<string> LoadItemsToSearch(MioDataGridSearch grid, List<object> list, int column)
        {
            // Bound data needs no preload, so null is returned. Otherwise each row contributes its
            // cell's formatted text, with null kept as null so positions match row indices.
            if (list != null) return null;
            Debug.WriteLine("Search - Loading Unbound Items to Search - Begin " + DateTime.Now.ToString());
            List<string> saida = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                object obj = row.Cells[column].FormattedValue;
                saida.Add(obj == null ? null : obj.ToString());
            }
            Debug.WriteLine("Search - Loading Unbound Items to Search - End " + DateTime.Now.ToString());
            return saida;
        }

        /// <summary>
        /// Returns null for a null item, a missing property or a null value; otherwise it returns
        /// the value's ToString.
        /// </summary>
        private static string GetBoundItemToSearch(object listItem, string propertyName)
        {
            if (listItem == null) return null;
            object propValue = null;
            System.Reflection.PropertyInfo pi = SafeGetProp(listItem.GetType(), propertyName);

            if (pi != null)
            {
                propValue = pi.GetValue(listItem, null);
                if (propValue != null)
                    return propValue.ToString();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Linear, case-sensitive scan of the public properties that returns the first match.
        /// Type.GetProperty(string) instead throws AmbiguousMatchException when several public
        /// properties share the name.
        /// </summary>
        public static System.Reflection.PropertyInfo SafeGetProp(Type type, string propertyName)
        {
            System.Reflection.PropertyInfo[] info = type.GetProperties();
            for (int i = 0; i < info.Length; i++)
            {
                if (info[i].Name == propertyName)
                    return info[i];
            }
            return null;
        }

        internal static List<string> LoadItemsToSearch(MioDataGridSearch grid, string propertyName, int coluna, List<object> list)
        {
            Debug.WriteLine("Search - Loading Items to Search - Begin " + DateTime.Now.ToString());
            List<string> retorno = new List<string>();
            System.Reflection.PropertyInfo pi = null;
            object propValue = null;
            object listItem = null;
            // Without a grid, the given property name is used.
            string dataPropertyName = (grid == null ? propertyName : grid.Columns[coluna].DataPropertyName);
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Cancellation mid-load returns null rather than a partial list.
                    if (_searchCanceled) return null;
                    listItem = list[i];
                    pi = listItem.GetType().GetProperty(dataPropertyName);
                    // Each item adds exactly one entry, null when the property is missing or
                    // empty, so list positions stay aligned.
                    if (pi != null)
                    {
                        propValue = pi.GetValue(listItem, null);
                        if (propValue != null)
                            retorno.Add(propValue.ToString());
                        else
                            retorno.Add(null);
                    }
                    else
                        retorno.Add(null);
                }
            }
            Debug.WriteLine("Search - Loading Items to Search - End " + DateTime.Now.ToString());
            return retorno;
        }

        /// <summary>
        /// Clears the flag once the background delegate has finished.
        /// </summary>
        private static void SearchCompleted(IAsyncResult ar)
        {
            _searching = false;
            Debug.WriteLine("Search End at: " + DateTime.Now.ToString());
        }
    }
}

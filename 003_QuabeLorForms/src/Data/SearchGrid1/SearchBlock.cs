/*
 * SearchBlock scans one inclusive index range, examining one index per Search call. Down walks up
 * from the lower limit and Up walks down from the upper limit, shrinking the range until it is
 * empty. Item text comes from the list when the list covers the index. Otherwise it comes from the
 * constructor's delegate or, failing that, from OnSearchItemNeeded subscribers. A criteria
 * containing "%" is matched with MioString.InStrWildCard, anything else with MioString.InStr. For
 * integer columns, the smallest matching number and its index are tracked in ref variables shared
 * by all blocks of one search.
 */
using System;
using QuabeLor.Resources;
using System.Collections.Generic;

namespace QuabeLor.Forms.Data.SearchGrid1
{
    public class SearchBlock
    {

        /// <summary>
        /// Returns the searchable text of the item at the given index.
        /// </summary>
        public delegate string _OnSearchItemNeeded(int index);
        private _OnSearchItemNeeded _onSearchItemNeeded;
        /// <summary>
        /// Supplied at construction and takes precedence over the event subscribers.
        /// </summary>
        private _OnSearchItemNeeded _dSearchItemNeeded;
        private List<string> _list;

        public event _OnSearchItemNeeded OnSearchItemNeeded
        {
            add {
                _onSearchItemNeeded += value;
            }
            remove {
                _onSearchItemNeeded -=value;
            }
        }

        private string RaiseSearchItemNeeded (int index){
            // With several subscribers, the last handler's return value is used; with none, the
            // item is null.
            if (_onSearchItemNeeded != null) return _onSearchItemNeeded(index);
            return null;
        }

        public enum SearchDirections
        {
            Up,
            Down
        }

        private string _searchCriteria;
        private SearchDirections _searchDirection;
        private int _upperLimit;
        private int _lowerLimit;

        /// <summary>
        /// Both limits are inclusive, and list may be null.
        /// </summary>
        public SearchBlock(_OnSearchItemNeeded dSearchItemNeeded, SearchDirections searchDirection, string searchCriteria, int lowerLimit, int upperLimit, List<string> list)
        {
            _dSearchItemNeeded = dSearchItemNeeded;
            _searchCriteria = searchCriteria;
            _upperLimit = upperLimit;
            _lowerLimit = lowerLimit;
            _searchDirection = searchDirection;
            _list = list;
        }

        protected SearchDirections SearchDirection
        {
            get
            {
                return _searchDirection;
            }
            set
            {
                _searchDirection = value;
            }
        }

        public int UpperLimit
        {
            get
            {
                return _upperLimit;
            }
            set
            {
                _upperLimit = value;
            }
        }

        public int LowerLimit
        {
            get
            {
                return _lowerLimit;
            }
            set
            {
                _lowerLimit = value;
            }
        }

        /// <summary>
        /// Returns the index when the examined item matches, otherwise -1. done becomes true only
        /// when the range is already empty on entry, so a range of three items needs a fourth call
        /// to report done. currentIndex is the index examined, or -1 when the range was empty.
        /// </summary>
        public int Search(out string actualValueFound, out bool done, out int currentIndex, bool _ColunIsInt, ref int _firstindex, ref long _lastvalue)
        {
            actualValueFound = null;
            bool found = false;
            done = false;
            string currentItem = null;
            currentIndex = -1;
            if (_lowerLimit > _upperLimit)
            {
                done = true;
                return -1;
            }
            else
            {
                // Down takes the lower limit and Up takes the upper limit.
                int index = (_searchDirection == SearchDirections.Down ? _lowerLimit : _upperLimit);
                currentIndex = index;

                // The list is used only when it is long enough for this index.
                if (_list != null && _list.Count>index)
                    currentItem = _list[index];
                else
                {
                    if (_dSearchItemNeeded != null)
                        currentItem = _dSearchItemNeeded(index);
                    else currentItem = RaiseSearchItemNeeded(index);
                }

                if (_searchCriteria.IndexOf("%") != -1)
                {
                    if (MioString.InStrWildCard(_searchCriteria, currentItem))
                    {
                        actualValueFound = currentItem;
                        found = true;
                    }
                }
                else
                {
                    if (MioString.InStr(_searchCriteria, currentItem))
                    {
                        actualValueFound = currentItem;
                        found = true;
                    }
                }
                // The range shrinks after every examination, match or not. For example, lower 0
                // and upper 2 going Down examine 0, 1 and 2 in turn.
                if (_searchDirection == SearchDirections.Down)
                    _lowerLimit++;
                else
                    _upperLimit--;

                if (_ColunIsInt && found)
                {
                    long slong = 0;
                    // A matched text that does not parse leaves slong at 0.
                    long.TryParse(actualValueFound, out slong);
                    // -1 in _lastvalue means no numeric match yet. Otherwise only a smaller value
                    // replaces it. For example, matches "12" at index 5 and then "7" at index 9
                    // leave _lastvalue 7 and _firstindex 9.
                    if (_lastvalue == -1 || _lastvalue > slong)
                    {
                        _lastvalue = slong;
                        _firstindex = index;
                    }
                }
                if (found) return index; else return -1;
            }
        }
    }
}

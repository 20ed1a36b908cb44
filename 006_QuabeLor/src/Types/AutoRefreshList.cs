/*
 * Caches a list that is rebuilt through OnLoadList whenever it is read after the interval has
 * passed.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Types
{
    /// <summary>
    /// Lista carregada por OnLoadList e recarregada quando passa o intervalo (em milissegundos).
    /// </summary>
    public class AutoRefreshList<T>
    {
        public delegate void LoadListDelegate(List<T> list);

        private List<T> _list = new List<T>();
        private double _RefreshInterval;
        private DateTime _LastRefresh = DateTime.MinValue;

        public LoadListDelegate OnLoadList;

        public AutoRefreshList(Double RefreshInterval)
        {
            _RefreshInterval = RefreshInterval;
        }

        protected List<T> list
        {
            get
            {
                // _LastRefresh starts at MinValue, so the first read always loads. With an
                // interval of 60000, a read 61 s after the last load reloads and one at 59 s does
                // not.
                if (OnLoadList != null && (DateTime.Now - _LastRefresh).TotalMilliseconds > _RefreshInterval)
                    RefreshList();
                return _list;
            }
        }

        public void RefreshList()
        {
            // The list is filled fresh and then swapped in, so a list already handed out is never
            // changed by a reload.
            List<T> l = new List<T>();
            _LastRefresh = DateTime.Now;
            if (OnLoadList != null)
                OnLoadList(l);
            _list = l;
        }
    }
}

/*
 * Loads a referenced entity on demand and caches the result per ID, reusing one item instance for
 * every database select.
 */
using QuabeLor.Business;

namespace QuabeLor.Data
{
    using System;

    using QuabeLor.Exceptions;
    using System.Data;
    [Serializable]
    public class Lazy<T>
        where T :IDBEntityBase
    {
        T Item;
        private long _ID=0;
        bool isnull;
        public long ID
        {
            get { return _ID; }
        }
        public Lazy()
        {
            
        }
        public Lazy(T item)
        {
            Item = item;
        }
        bool Loaded = false;
        /// <summary>
        /// Repeated calls with the same ID return the cached item or default without querying; a
        /// new ID selects into the held Item, which must be non-null for positive IDs. IDs of 0 or
        /// below give default.
        /// </summary>
        public T GetValue(long id)
        {
            if (Loaded && id==_ID)
            {
                if (isnull) return default(T);
                else return Item;
            }

            _ID = id;
            Loaded = true;
            if (id>0 && Item.Select(id))
            {
                isnull = false;
                return  Item;
            }
            else
                isnull = true;
            return default(T);
        }

        /// <summary>
        /// Null marks the value as loaded and empty with ID 0 but keeps the previous Item instance
        /// for later selects.
        /// </summary>
        public void SetValue(T value)
        {
            Loaded = true;
            isnull = value == null;
            if (value == null)
                _ID = 0;
            else
            {
                Item = value;
                _ID = Item.ID;
            }
        }
    }
}

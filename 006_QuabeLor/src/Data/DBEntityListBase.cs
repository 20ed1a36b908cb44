/*
 * Holds a typed, in-memory list of database entities and loads, bulk-inserts and merges them
 * through stored procedures whose names are derived from the list's base type name. LoadFromSP
 * runs a reader procedure inside a retry loop and hands the reader to LoadFromReader, which clears
 * the list and builds one item per row through the subclass's CreateItem. InsertAll sends the
 * items as table-valued blocks of up to 1000 rows, with a similar retry loop. After every reset
 * the db handle is re-read from _Database, so the two must stay paired. The remaining members
 * search, filter, sort and link the loaded items in memory.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections;
using QuabeLor.Business;
using QuabeLor.Exceptions;
using Core.Utils;
using QuabeLor.Applications;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace QuabeLor.Data
{
    [Serializable]
    public abstract class DBEntityListBase<T, DB> : List<T>, IDBEntityListBase, IList, IWebList, IWebObject
        where T : DBEntityBase<DB>
        where DB : IDBBase
    {
        /// <summary>
        /// Procedure name prefix, also used to name the DataTable in InsertAll; stays null when the
        /// constructor gets a null database.
        /// </summary>
        private string _temp;
        private string InsertSPList;
        private string SelectAllSP;
        private string GetUpdatesSP;
        private string SelectAllIncludingDeletesSP;
        /// <summary>
        /// Not serialized, so a deserialized list has no db handle and, like _Database, must be
        /// reattached before any load or insert.
        /// </summary>
        [NonSerialized]
        internal IMioDatabase db;

        [NonSerialized]
        protected DB _Database;
        private int _Pages;
        protected abstract T CreateItem(DB database);

        /// <summary>
        /// With a null database the constructor returns early, leaving db and every procedure name
        /// null. Otherwise the names come from the direct base type: a base type named
        /// "OrderList`1" gives the prefix "Order" and the procedures "Order_SelectAll",
        /// "Order_GetUpdates", "Order_SelectAllIncludingDeleteds" and "Order_InsertTable".
        /// </summary>
        public DBEntityListBase(DB Database)
        {
            if (Database == null) return;
            _Database = Database;
            if (_Database != null) db = _Database.MioDatabase;
            else
            {
                if (MioApplicationBase.Instance == null) return;
                db = (MioApplicationBase.Instance as IMioAppDatabase).MyDatabase;
            }
            _temp = GetType().BaseType.Name;
            int i = _temp.LastIndexOf("List`1");
            // When "List`1" is absent (index -1) or starts the name (index 0), the full base type
            // name is kept as the prefix.
            if (i > 0) _temp = _temp.Remove(i);
            SelectAllSP = _temp + "_SelectAll";
            GetUpdatesSP = _temp + "_GetUpdates";
            SelectAllIncludingDeletesSP = _temp + "_SelectAllIncludingDeleteds";
            InsertSPList = _temp + "_InsertTable";
        }

        #region public/Database
        [JsonIgnore]
        [XmlIgnore]
        public virtual DB Database
        {
            get
            {
                return _Database;
            }
        }

        [JsonIgnore]
        [XmlIgnore]
        public Type ItemType
        {
            get
            {
                return typeof(T);
            }
        }

        /// <summary>
        /// For each item, getter yields the referenced ID and setter receives the first element of
        /// list with that ID, or default(T2) when none matches; getter is evaluated again for each
        /// element compared.
        /// </summary>
        public void Fill<T2>(List<T2> list, Func<long,T> getter, Sub<T, T2> setter)
            where T2 : IDBEntityBase
        {
            ForEach(p => setter(p, list.Find(j => j.ID == getter(p))));
        }

        public string ItemTypeName
        {
            get { return ItemType.Name; }
        }
        #endregion

        /// <summary>
        /// Walks backwards so that removals don't shift indexes still to be visited; each item for
        /// which filter returns true is removed through Remove, which drops the first equal
        /// occurrence.
        /// </summary>
        public void Remove(Func<bool, T> filter)
        {
            for (int i = Count - 1; i >= 0; i--)
                if (filter(this[i])) Remove(this[i]);
        }

        /// <summary>
        /// Writes list to the database: every item in it is updated or inserted, then each item of
        /// this list whose ID is absent from list has Delete called.
        /// </summary>
        public void Merge(DBEntityListBase<T, DB> list)
        {
            list.ForEach(p => p.UpdateOrInsert());
            FindAll(p => !list.Exists(j => j.ID == p.ID)).ForEach(t => t.Delete());
        }
        #region proteted/Load
        /// <summary>
        /// Replaces the list contents with one item per reader row; a null reader leaves the list
        /// empty and is still passed to db.Close.
        /// </summary>
        protected internal void LoadFromReader(IMioDataReader dr)
        {
            Clear();
            if (dr != null)
            {
                while (dr.Read())
                {
                    T item = CreateItem(Database);
                    item.InitFromReader(dr);
                    // When the application verifies locked records, a secured item whose
                    // recomputed hash differs from its stored HASH aborts the whole load with an
                    // exception, leaving only the rows added before it.
                    if (item is ISecTables && MioApplicationBase.Instance.VerificaBloqueados)
                    {
                        ISecTables st = (ISecTables)item;
                        if (item.CalculateHash() != st.HASH)
                        {
                            item = null;
                            throw new Exception("Erro 0x007");
                        }
                    }
                    Add(item);
                }
            }
            db.Close(dr);
        }

        /// <summary>
        /// Runs the procedure and loads its rows. On failure it logs, then rethrows at once inside
        /// a transaction; otherwise it asks whether to retry, resets the connection and takes the
        /// new db handle. cont counts failures: while retries are accepted the first three are
        /// retried and the fourth is thrown. A declined retry is rethrown, except while the
        /// application is closing, when the error is swallowed and the list keeps whatever
        /// LoadFromReader left.
        /// </summary>
        protected internal void LoadFromSP(string SPName, params object[] Parameters)
        {
            bool retry = false;
            int cont = 0;
            bool fromError = false;
            do
            {
                try
                {
                    // fromError records that the current attempt follows a failure, so success
                    // after a retry raises RaiseRetrySuccess once.
                    if (retry) fromError = true;
                    retry = false;
                    IMioDataReader dr = db.ExecuteReader(SPName, Parameters);
                    LoadFromReader(dr);
                }
                catch (Exception e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    if (Database.IsInTransaction) throw;
                    retry = _Database.AskForRetry();
                    if (retry && cont >= 3)
                    {
                        MioApplicationBase.Log(SPName + ":" + e.ToString(), EventLogEntryType.Error);
                        throw e;
                    }
                    _Database.Reset();
                    db = _Database.MioDatabase;
                    if (!retry && !MioApplicationBase.Closing) throw;
                    cont++;
                }
            }
            while (retry);
            if (fromError) _Database.RaiseRetrySuccess();
        }

        #endregion

        /// <summary>
        /// Get a generic list of current items, used to load another list with a Fill method
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public List<Object> AsGeneric
        {
            get
            {
                return ConvertAll<Object>(ToObject);
            }
        }

        public Object ToObject(T Item)
        {
            return Item;
        }

        #region List utils
        public int IndexOfID(long ID)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ID == ID) return i;
            }
            return -1;
        }

        /// <summary>
        /// Bulk inserts the items through the _InsertTable procedure, passing a DataTable whose
        /// columns come from the first item's parallel arrays of property names and types. Items
        /// are scanned in blocks of 1000 and only those whose CanUpdate is true become rows; for
        /// 2500 items the blocks cover indexes 0–999, 1000–1999 and 2000–2499. c sums the
        /// affected-row counts, so true needs them to add up to Count. An empty list returns true
        /// without touching the database.
        /// </summary>
        public bool InsertAll()
        {
            int c = 0;
            int cont = 0;
            bool retry = false;
            bool fromError = false;
            int i = 0;
            DataTable dt = new DataTable(_temp + "Type");
            if (Count == 0) return true;
            String[] props = this[0].GetProperties(); Type[] types = this[0].GetTypes();
            for (int Column = 0; Column < props.Length; Column++)
            {
                dt.Columns.Add(props[Column], types[Column]);
            }
            while (i < Count)
            {
                dt.Rows.Clear();
                for (int c1 = i; c1 < Count;c1++ )
                {
                    if (this[c1].CanUpdate())
                        dt.Rows.Add(this[c1].GetParametersInsert());
                    i++;
                    // i advances for every scanned item, skipped ones included, so the break fires
                    // after each 1000th item and the next pass resumes there.
                    if (i % 1000 == 0)
                    {
                        break;
                    }
                }
                // cont, retry and fromError are not reset between blocks, so the limit of three
                // retries covers the whole call; when a retry is declined the error is logged and
                // the loop moves on to the next block instead of throwing.
                do
                {
                    try
                    {
                        if (retry) fromError = true;
                        retry = false;
                        // WaitTransaction runs before IsInTransaction is checked; inside a
                        // transaction the insert runs on LocalTransaction and any failure is
                        // rethrown without retry.
                        Database.WaitTransaction();
                        if (Database.IsInTransaction)
                            c += db.ExecuteNonQuery(Database.LocalTransaction, InsertSPList, dt);
                        else
                            c += db.ExecuteNonQuery(InsertSPList, dt);
                    }
                    catch (Exception e)
                    {
                        MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                        if (Database.IsInTransaction) throw;
                        retry = _Database.AskForRetry();
                        if (retry && cont >= 3)
                        {
                            throw;
                        }
                        _Database.Reset();
                        db = _Database.MioDatabase;
                        c = Count;
                        cont++;
                    }
                }
                while (retry);
                if (fromError) _Database.RaiseRetrySuccess();
            }
            return Count == c;
        }

        /// <summary>
        /// Loads a fresh item from the database by ID, neither using nor changing the in-memory
        /// list; null when Select reports no row.
        /// </summary>
        public T GetByID(long ID)
        {
            T Item = CreateItem(Database);
            if (Item.Select(ID)) return Item; else return null;
        }

        /// <summary>
        /// Searches only the loaded items, linearly, returning the first with that ID or null.
        /// </summary>
        public T LocalGetByID(long ID)
        {
            int i = IndexOfID(ID);
            if (i < 0) return null; else return this[i];
        }

        public void SelectAll()
        {
            LoadFromSP(SelectAllSP);
        }

        public void SelectAllIncludingDeleteds()
        {
            LoadFromSP(SelectAllIncludingDeletesSP);
        }

        /// <summary>
        /// Replaces the list with the rows the _GetUpdates procedure returns for date.
        /// </summary>
        public void GetUpdates(DateTime date)
        {
            LoadFromSP(GetUpdatesSP, date);
        }

        public bool Contains(long ID)
        {
            return IndexOfID(ID) >= 0;
        }
        public virtual int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }

        public T FirstOrDefault()
        {
            if (Count == 0) return null; else return this[0];
        }

        /// <summary>
        /// Adds the items one by one through Add, hiding List.AddRange; RemoveRange likewise
        /// removes the first equal occurrence of each given item.
        /// </summary>
        public void AddRange(IEnumerable<T> col)
        {
            IEnumerator<T> it = col.GetEnumerator();
            while (it.MoveNext())
                Add(it.Current);
        }

        public void RemoveRange(IEnumerable<T> col)
        {
            IEnumerator<T> it = col.GetEnumerator();
            while (it.MoveNext())
                Remove(it.Current);
        }
        #endregion

        /// <summary>
        /// Like the other Fill but with the arguments reordered, and items whose reference ID is 0
        /// are skipped, so setter is never called for them.
        /// </summary>
        public void Fill<J>(Sub<T, J> setter, Func<long, T> referenceGetter, List<J> values)
            where J : IDBEntityBase
        {
            foreach (T item in this)
            {
                long id = referenceGetter(item);
                if (id != 0)
                    setter(item, values.Find(p => p.ID == id));
            }
        }

        /// <summary>
        /// Keeps only the items for which filter returns true.
        /// </summary>
        public void Filter(Func<bool, T> filter)
        {
            RemoveAll(p => !filter(p));
        }

        /// <summary>
        /// Orders items by the string the getter returns, using the default string comparer; a
        /// comparison involving a null item yields -1 whatever the order.
        /// </summary>
        public void Sort(Func<string, T> propertyGetter)
        {
            Sort((p, j) => p == null || j == null ? -1 : Comparer<string>.Default.Compare(propertyGetter(p), propertyGetter(j)));
        }

        /// <summary>
        /// Looks the property up by name on T through ReflectionUtils; an unknown name leaves the
        /// list unchanged. Null property values sort as the empty string and others by their
        /// ToString text.
        /// </summary>
        public void Sort(string propertyName)
        {
            PropertyInfo pi = ReflectionUtils.GetProperty(ItemType, propertyName);
            if (pi == null) return;
            Func<string, T> propertyGetter = p =>
            {
                Object obj = pi.GetValue(p, null);
                if (obj == null) return "";
                return obj.ToString();
            };
            Sort((p, j) => p == null || j == null ? -1 : Comparer<string>.Default.Compare(propertyGetter(p), propertyGetter(j)));
        }

        /// <summary>
        /// Casts each item to J with as, so items not of type J reach propertyGetter as null.
        /// </summary>
        public void Sort<J>(Func<string, J> propertyGetter)
            where J : class, IDBEntityBase
        {
            Sort(p => propertyGetter(p as J));
        }
    }
}

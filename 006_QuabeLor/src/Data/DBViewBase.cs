/*
 * Read-only counterpart of the entity list: a typed list filled from a stored procedure reader,
 * with one item per row built by the subclass's CreateItem. LoadFromSP retries failed loads in a
 * loop, and LoadFromReader clears and refills the list, then closes the reader. Unlike
 * DBEntityListBase it needs a non-null database in the constructor and has no hash check and no
 * insert path.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;
using QuabeLor.Applications;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace QuabeLor.Data
{
    [Serializable]
    public abstract class DBViewBase<T, DB> : List<T>, IDBList
        where T : DBEBase<DB>
        where DB : IDBBase
    {
        protected IMioDatabase db;

        public DB _Database;
        private int _Pages;
        protected abstract T CreateItem(DB database);
        /// <summary>
        /// Reads Database.MioDatabase at once, so a null argument throws here.
        /// </summary>
        public DBViewBase(DB Database)
        {
            _Database = Database;
            db = _Database.MioDatabase;
        }

        public virtual DB Database
        {
            get
            {
                return _Database;
            }
        }

        #region protected/Load
        /// <summary>
        /// Unlike in the entity list, the reader must be non-null here.
        /// </summary>
        protected internal void LoadFromReader(IMioDataReader dr)
        {
            Clear();
            while (dr.Read())
            {
                T item = CreateItem(Database);
                item.InitFromReader(dr);
                Add(item);
            }
            db.Close(dr);
        }

        public void Fill<T2>(List<T2> list, Func<long, T> getter, Sub<T, T2> setter)
            where T2 : IDBEntityBase
        {
            ForEach(p => setter(p, list.Find(j => j.ID == getter(p))));
        }

        /// <summary>
        /// The order differs from DBEntityListBase.LoadFromSP: the connection is reset before the
        /// retry question, and the transaction check comes after the reset, so a failure inside a
        /// transaction resets the connection before it is rethrown. While retries are accepted the
        /// fourth failure is thrown; a declined retry is rethrown unless the application is
        /// closing.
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
                    if (retry) fromError = true;
                    retry = false;
                    IMioDataReader dr = db.ExecuteReader(SPName, Parameters);
                    LoadFromReader(dr);
                }
                catch (Exception e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    _Database.Reset();
                    retry = _Database.AskForRetry();
                    if (retry && cont >= 3)
                    {
                        MioApplicationBase.Log(SPName + ":" + e.ToString(), EventLogEntryType.Error);
                        throw e;
                    }
                    db = _Database.MioDatabase;
                    if (Database.IsInTransaction) throw;
                    cont++;
                    if (!retry && !MioApplicationBase.Closing) throw;
                }
            }
            while (retry);
            if (fromError) _Database.RaiseRetrySuccess();
        }
        #endregion
        public T FirstOrDefault()
        {
            if (Count == 0) return null; else return this[0];
        }

        public Type ItemType
        {
            get
            {
                return typeof(T);
            }
        }

        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }

        public List<Object> AsGeneric
        {
            get
            {
                return ConvertAll<Object>(p => p);
            }
        }
    }
}

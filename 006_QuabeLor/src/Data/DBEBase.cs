/*
 * Base for entity objects bound to a database of type DB. The database reference is kept out of
 * JSON, XML and binary serialization. Subclasses load themselves in InitFromReader, and
 * GetFromReader uses that to turn the next reader row into a new entity.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Windows.Forms;
namespace QuabeLor.Data
{
    [Serializable]
    public abstract class DBEBase<DB> where DB : IDBBase
    {
        [JsonIgnore]
        [XmlIgnore]
        public DB Database
        {
            get { return _Database; }
        }

        [NonSerializedAttribute]
        protected internal DB _Database;

        #region Constructors
        protected internal DBEBase() { }
        public DBEBase(DB database) : this()
        {
            _Database = database;
        }
        [NonSerialized]
        protected static IMioDatabase db;

        public void CreateDatabase(DB Database)
        {
            _Database = Database;
            db = _Database.MioDatabase;
        }
        #endregion

        #region Abstract Functions
        protected internal abstract bool InitFromReader(IMioDataReader dr);
        protected internal abstract void FillProperties(List<string> propriedades);
        #endregion

        #region Virual Functions
        protected internal virtual void FillTypes(List<Type> tipos)
        {
        }
        #endregion

        /// <summary>
        /// Returns null when the reader has no row or InitFromReader reports failure; the reader is
        /// closed through the static db in both cases.
        /// </summary>
        protected internal static DBEntityBase<DB> GetFromReader<T1>(
            MioDataReader dr,
            DB database)
            where T1 : DBEntityBase<DB>, new()
        {
            T1 newBase = new T1();
            newBase._Database = database;
            if (!dr.Read())
                newBase = null;
            else if (!newBase.InitFromReader(dr))
                newBase = null;

            db.Close(dr);
            return newBase;
        }

        public object GetValidDateTime(DateTime data)
        {
            // Years outside 1753 to 9999 give null, so DateTime.MinValue (year 1) returns null
            // while a date in 2020 comes back boxed.
            if (data.Year < 1753 || data.Year > 9999)
                return null;
            else
                return data;
        }
    }
}

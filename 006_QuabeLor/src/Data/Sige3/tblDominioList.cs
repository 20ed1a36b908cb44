/*
 * Typed list of tblDominio entities. It only builds items and adds no queries of its own.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDominio (procedimentos tblDominio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDominioList<T> : DBEntityListBase<T, Sige3Database> where T : tblDominio, new()
    {
        public tblDominioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() has no database, so CreateDatabase supplies one.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

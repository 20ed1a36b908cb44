/*
 * Typed list of tblAcessoZona rows for DBEntityListBase. It has no selectors of its own, so
 * loading is left to the base class.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoZona (procedimentos tblAcessoZona_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoZonaList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoZona, new()
    {
        public tblAcessoZonaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Gives the new item this list's database, because new T() creates it without one.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

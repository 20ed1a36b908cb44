/*
 * Typed list of tblConfigPorteiroPostoLocal entities. Each item is created through the new()
 * constraint and bound to the database passed in, and the list can be loaded filtered by posto.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblConfigPorteiroPostoLocal (procedimentos tblConfigPorteiroPostoLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblConfigPorteiroPostoLocalList<T> : DBEntityListBase<T, Sige3Database> where T : tblConfigPorteiroPostoLocal, new()
    {
        public tblConfigPorteiroPostoLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads through the stored procedure named here, passing refPosto as the only argument;
        /// the name must match the database procedure exactly.
        /// </summary>
        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("tblConfigPorteiroPostoLocal_SelectRowByPosto", refPosto);
        }
    }
}

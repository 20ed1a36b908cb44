/*
 * Typed list of tblConfigRefeitorioPostoLocal entities. Each item is created through new() and
 * bound to the database passed in, and the list can be loaded filtered by posto.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblConfigRefeitorioPostoLocal (procedimentos tblConfigRefeitorioPostoLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblConfigRefeitorioPostoLocalList<T> : DBEntityListBase<T, Sige3Database> where T : tblConfigRefeitorioPostoLocal, new()
    {
        public tblConfigRefeitorioPostoLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads through the stored procedure named here, passing refPosto as its only argument;
        /// the name must match the database procedure exactly.
        /// </summary>
        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("tblConfigRefeitorioPostoLocal_SelectRowByPosto", refPosto);
        }
    }
}

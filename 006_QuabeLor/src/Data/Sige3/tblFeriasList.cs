/*
 * Typed list of tblFerias rows that also implements ItblFeriasList. CreateItem attaches the list's
 * database to each row, and SelectRowByPerfil loads the periods of one profile through LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFerias (procedimentos tblFerias_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFeriasList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblFeriasList where T : tblFerias, new()
    {
        public tblFeriasList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates each row with new T() and hands it the list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPerfil(long ID)
        {
            // The ID passed is a profile ID, used to match refFeriasPerfil, not a FeriasID.
            LoadFromSP("tblFerias_SelectRowByPerfil", ID);
        }
    }
}

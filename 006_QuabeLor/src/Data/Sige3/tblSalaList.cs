/*
 * Typed list of tblSala rows. CreateItem attaches each element to the list's Sige3Database, and
 * SelectRowByExternalID loads the matching rows through a stored procedure.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSala (procedimentos tblSala_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSalaList<T> : DBEntityListBase<T, Sige3Database> where T : tblSala, new()
    {
        public tblSalaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The list can hold zero, one or several rows, depending on how many share this
        /// ExternalID.
        /// </summary>
        public void SelectRowByExternalID(string ExternalID)
        {
            LoadFromSP("tblSala_SelectRowByExternalID", ExternalID);
        }
    }
}

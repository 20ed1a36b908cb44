/*
 * Typed list of secProfile rows. SelectByOperador loads the rows through LoadFromSP with the
 * operator reference as the only argument. CreateItem binds each new element to the list's
 * database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de secProfile (procedimentos secProfile_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class secProfileList<T> : DBEntityListBase<T, Sige3Database> where T : secProfile, new()
    {
        public secProfileList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByOperador(long refOperador)
        {
            // Rows are loaded into this list rather than returned.
            LoadFromSP("secProfile_SelectByOperador", refOperador);
        }
    }
}

/*
 * Typed list of secOperadorProfile rows. SelectByOperador fills it through LoadFromSP with the
 * operator reference as the only argument. CreateItem attaches the list's database to each new
 * item.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de secOperadorProfile (procedimentos secOperadorProfile_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class secOperadorProfileList<T> : DBEntityListBase<T, Sige3Database> where T : secOperadorProfile, new()
    {
        public secOperadorProfileList(Sige3Database database) : base(database)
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
            // Matching rows are loaded into this list; nothing is returned.
            LoadFromSP("secOperadorProfile_SelectByOperador", refOperador);
        }
    }
}

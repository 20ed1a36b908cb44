/*
 * Typed list of corLicencaChave entities on one Sige3Database; it adds no queries of its own
 * beyond what the base list offers.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLicencaChave (procedimentos corLicencaChave_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLicencaChaveList<T> : DBEntityListBase<T, Sige3Database> where T : corLicencaChave, new()
    {
        public corLicencaChaveList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item is bound to this list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

/*
 * Typed list of corLicenca entities tied to one Sige3Database, with no queries of its own.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLicenca (procedimentos corLicenca_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLicencaList<T> : DBEntityListBase<T, Sige3Database> where T : corLicenca, new()
    {
        public corLicencaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// CreateDatabase gives each new item this list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

/*
 * List of corRedeEthernet rows tied to one Sige3Database. It adds no query of its own, so loading
 * depends entirely on the base class, and each item it creates is bound to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRedeEthernet (procedimentos corRedeEthernet_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRedeEthernetList<T> : DBEntityListBase<T, Sige3Database> where T : corRedeEthernet, new()
    {
        public corRedeEthernetList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

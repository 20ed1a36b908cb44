/*
 * Typed list of corPostoPeriferico rows that also implements IcorPostoPerifericoList. CreateItem
 * builds each row with the list's database, and SelectRowByPosto is its one finder.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corPostoPeriferico (procedimentos corPostoPeriferico_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corPostoPerifericoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorPostoPerifericoList where T : corPostoPeriferico, new()
    {
        public corPostoPerifericoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes ID as the only argument of corPostoPeriferico_SelectRowByPosto through
        /// LoadFromSP.
        /// </summary>
        public void SelectRowByPosto(long ID)
        {
            LoadFromSP("corPostoPeriferico_SelectRowByPosto", ID);
        }
    }
}

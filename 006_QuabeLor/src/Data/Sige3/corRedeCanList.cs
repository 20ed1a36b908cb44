/*
 * Typed list of corRedeCan rows tied to one Sige3Database. Items are created bound to that
 * database, and SelectRowByPosto loads the list through the base class's LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRedeCan (procedimentos corRedeCan_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRedeCanList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorRedeCanList where T : corRedeCan, new()
    {
        public corRedeCanList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new T gets the caller's database through CreateDatabase before it is returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The ID is passed to the procedure unchanged.
        /// </summary>
        public void SelectRowByPosto(long ID)
        {
            LoadFromSP("corRedeCan_SelectRowByPosto", ID);
        }
    }
}

/*
 * Typed list of corRedeCanCard rows bound to one Sige3Database. Every item it creates shares the
 * list's database, and SelectRowByRedeCan fills the list through the base class's LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRedeCanCard (procedimentos corRedeCanCard_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRedeCanCardList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorRedeCanCardList where T : corRedeCanCard, new()
    {
        public corRedeCanCardList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T with its parameterless constructor, then binds it to the same database passed
        /// in.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Hands LoadFromSP the procedure name and the ID unchanged.
        /// </summary>
        public void SelectRowByRedeCan(long ID)
        {
            LoadFromSP("corRedeCanCard_SelectRowByRedeCan", ID);
        }
    }
}

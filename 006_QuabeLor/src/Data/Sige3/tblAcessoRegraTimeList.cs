/*
 * Typed list of tblAcessoRegraTime entities that also exposes the business list interface. It
 * builds database-bound items and adds one lookup by time profile.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraTime (procedimentos tblAcessoRegraTime_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraTimeList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraTimeList where T : tblAcessoRegraTime, new()
    {
        public tblAcessoRegraTimeList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProfile(long ID)
        {
            // The value passed is a time-profile key (refAcessoTimeProfile), not a time-window ID.
            LoadFromSP("tblAcessoRegraTime_SelectRowByProfile", ID);
        }
    }
}

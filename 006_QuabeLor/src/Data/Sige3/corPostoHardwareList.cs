/*
 * Loads corPostoHardware entities for one posto through a single procedure call. CreateItem gives
 * each T the list's Sige3Database before it is used.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corPostoHardware (procedimentos corPostoHardware_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corPostoHardwareList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorPostoHardwareList where T : corPostoHardware, new()
    {
        public corPostoHardwareList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Takes the posto's PostoID as its only procedure argument.
        /// </summary>
        public void SelectRowByPosto(long PostoID)
        {
            LoadFromSP("corPostoHardware_SelectRowByPosto", PostoID);
        }
    }
}

/*
 * Loads tblBusVolta entities through the inherited LoadFromSP; CreateItem creates each one and
 * binds it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusVolta (procedimentos tblBusVolta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusVoltaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusVolta, new()
    {
        public tblBusVoltaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Filters by the refBusAutocarro key alone, passed as the single argument of
        /// tblBusVolta_SelectByrefBusAutocarro.
        /// </summary>
        public void SelectByrefBusAutocarro(long refBusAutocarro)
        {
            LoadFromSP("tblBusVolta_SelectByrefBusAutocarro", refBusAutocarro);
        }
    }
}

/*
 * Holds tblTakeawayEncomendas entries, each created with new T() and given the list's
 * Sige3Database through CreateDatabase. It adds no selection methods of its own, so loading relies
 * on the base class.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTakeawayEncomendas (procedimentos tblTakeawayEncomendas_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTakeawayEncomendasList<T> : DBEntityListBase<T, Sige3Database> where T : tblTakeawayEncomendas, new()
    {
        public tblTakeawayEncomendasList(Sige3Database database) : base(database)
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

/*
 * Typed list of tblBusAutocarroMotorista rows bound to one Sige3Database. Items are built with T's
 * parameterless constructor and attached to the list's database. SelectByrefBus passes LoadFromSP
 * the procedure name and one bus key.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusAutocarroMotorista (procedimentos tblBusAutocarroMotorista_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusAutocarroMotoristaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusAutocarroMotorista, new()
    {
        public tblBusAutocarroMotoristaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefBus(long refBusAutocarro)
        {
            LoadFromSP("tblBusAutocarroMotorista_SelectByrefBus", refBusAutocarro);
        }
    }
}

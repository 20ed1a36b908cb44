/*
 * Loads tblVendaPendenteEntrega rows into a list bound to one Sige3Database. SelectAll takes no
 * arguments, and SelectByVendaPendente hands its ItblVendaPendente object to LoadFromSP.
 */
using QuabeLor.Business;
using QuabeLor.Business.VendasPendentes;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaPendenteEntrega (procedimentos tblVendaPendenteEntrega_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaPendenteEntregaList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaPendenteEntrega, new()
    {
        public tblVendaPendenteEntregaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item is attached to the list's database through CreateDatabase before it is
            // returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectAll()
        {
            LoadFromSP("tblVendaPendenteEntrega_SelectAll");
        }

        public void SelectByVendaPendente(ItblVendaPendente venda)
        {
            LoadFromSP("tblVendaPendenteEntrega_SelectByVendaPendente", venda);
        }
    }
}

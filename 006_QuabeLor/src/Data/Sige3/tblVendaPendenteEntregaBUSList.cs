/*
 * Loads tblVendaPendenteEntregaBUS rows into a list bound to one Sige3Database. SelectAll calls
 * the table's _SelectAll procedure with no arguments. SelectByVendaPendenteBUS passes the given
 * ItblVendaPendenteBUS object as the single argument of its procedure.
 */
using QuabeLor.Business;
using QuabeLor.Business.VendasPendentes.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaPendenteEntregaBUS (procedimentos tblVendaPendenteEntregaBUS_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaPendenteEntregaBUSList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaPendenteEntregaBUS, new()
    {
        public tblVendaPendenteEntregaBUSList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item gets the list's database through CreateDatabase before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectAll()
        {
            LoadFromSP("tblVendaPendenteEntregaBUS_SelectAll");
        }

        public void SelectByVendaPendenteBUS(ItblVendaPendenteBUS venda)
        {
            LoadFromSP("tblVendaPendenteEntregaBUS_SelectByVendaPendenteBUS", venda);
        }
    }
}

/*
 * Loads tblCestoCompra rows into a typed list through stored procedures, building one item per row
 * with CreateItem. T must be a parameterless tblCestoCompra type. Each Select method passes a
 * procedure name and its arguments to LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCestoCompra (procedimentos tblCestoCompra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCestoCompraList<T> : DBEntityListBase<T, Sige3Database> where T : tblCestoCompra, new()
    {
        public tblCestoCompraList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each new item is given this list's database through CreateDatabase before it is
        /// returned, so every loaded row shares the list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizadorComprou(long refUtilizadorComprou)
        {
            LoadFromSP("tblCestoCompra_SelectRowByUtilizadorComprou", refUtilizadorComprou);
        }

        /// <summary>
        /// Inicio and Fim go to the procedure after the user key, in that order. No range check is
        /// made here, so Inicio later than Fim is sent as given.
        /// </summary>
        public void SelectRowByUtilizadorComprouDatas(long refUtilizadorComprou, DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblCestoCompra_SelectRowByUtilizadorComprouDatas", refUtilizadorComprou, Inicio, Fim);
        }
    }
}

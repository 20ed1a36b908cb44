/*
 * Loads tblBusPeriodoPasse entities through stored procedures named for the inherited LoadFromSP,
 * and CreateItem binds each new item to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusPeriodoPasse (procedimentos tblBusPeriodoPasse_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusPeriodoPasseList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusPeriodoPasse, new()
    {
        public tblBusPeriodoPasseList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes only the product key to tblBusPeriodoPasse_SelectByrefProduto, so the rows
        /// returned are whatever that procedure selects for it.
        /// </summary>
        public void SelectByrefProduto(long refProduto)
        {
            LoadFromSP("tblBusPeriodoPasse_SelectByrefProduto", refProduto);
        }
    }
}

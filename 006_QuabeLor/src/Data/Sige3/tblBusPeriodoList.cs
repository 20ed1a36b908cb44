/*
 * Fills a list of tblBusPeriodo entities from stored procedures by handing each procedure name and
 * argument to the inherited LoadFromSP, and implements ItblBusPeriodoList. CreateItem supplies the
 * empty items that the list fills.
 */
using QuabeLor.Business;
using QuabeLor.Business.Autocarros.Data;
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusPeriodo (procedimentos tblBusPeriodo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusPeriodoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Autocarros.Data.ItblBusPeriodoList where T : tblBusPeriodo, new()
    {
        public tblBusPeriodoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new() constraint lets the list build any concrete T, and CreateDatabase binds that
        /// item to the same database as the list.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectAll()
        {
            LoadFromSP("tblBusPeriodo_SelectAll");
        }

        public void SelectByPasse(ItblBusPasse passe)
        {
            // Unlike the other selectors, this one passes the passe object itself rather than a
            // numeric key.
            LoadFromSP("tblBusPeriodo_SelectByPasse", passe);
        }
    }
}

/*
 * Typed list of tblBusZonaParagem links, filled by stored procedures that filter on one side of
 * the link: refParagem or refZona.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusZonaParagem (procedimentos tblBusZonaParagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusZonaParagemList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusZonaParagem, new()
    {
        public tblBusZonaParagemList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new() lets the list build each row as a fresh T, and CreateDatabase attaches the same
        /// database the list was constructed with.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefParagem(long refParagem)
        {
            LoadFromSP("tblBusZonaParagem_SelectByrefParagem", refParagem);
        }

        public void SelectByrefZona(long refZona)
        {
            LoadFromSP("tblBusZonaParagem_SelectByrefZona", refZona);
        }
    }
}

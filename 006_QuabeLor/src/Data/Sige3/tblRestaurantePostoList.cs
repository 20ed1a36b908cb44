/*
 * Typed list of tblRestaurantePosto records. CreateItem makes each element and attaches the list's
 * database, and SelectByRestaurante loads the rows by refRestaurante.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRestaurantePosto (procedimentos tblRestaurantePosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRestaurantePostoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRestaurantePosto, new()
    {
        public tblRestaurantePostoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() takes no database, so CreateDatabase supplies it.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As linhas do restaurante.
        /// </summary>
        public void SelectByRestaurante(long refRestaurante)
        {
            // Passes the name tblRestaurantePosto_SelectByRestaurante and refRestaurante to
            // LoadFromSP.
            LoadFromSP("tblRestaurantePosto_SelectByRestaurante", refRestaurante);
        }
    }
}

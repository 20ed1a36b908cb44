/*
 * Typed list of tblRestauranteSala records. CreateItem makes each element and attaches the list's
 * database, and SelectByRestaurante loads the rows by refRestaurante.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRestauranteSala (procedimentos tblRestauranteSala_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRestauranteSalaList<T> : DBEntityListBase<T, Sige3Database> where T : tblRestauranteSala, new()
    {
        public tblRestauranteSalaList(Sige3Database database) : base(database)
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
            // Passes the name tblRestauranteSala_SelectByRestaurante and refRestaurante to
            // LoadFromSP.
            LoadFromSP("tblRestauranteSala_SelectByRestaurante", refRestaurante);
        }
    }
}

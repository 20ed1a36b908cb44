/*
 * Typed list of RestauranteSala rows, with a factory that fills a list with the rooms of one
 * restaurant.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Restaurantes
{
    /// <summary>
    /// Lista das salas dos restaurantes.
    /// </summary>
    [Serializable]
    public class RestauranteSalaList : tblRestauranteSalaList<RestauranteSala>
    {
        public RestauranteSalaList() : base(Sige3AppBase.Database)
        {
        }

        public RestauranteSalaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As salas do restaurante.
        /// </summary>
        public static RestauranteSalaList GetByRestaurante(Restaurante restaurante)
        {
            // Always queries the shared database; restaurante must be non-null because its ID is
            // read, and a restaurant with no rooms gives an empty list.
            RestauranteSalaList list = new RestauranteSalaList(Sige3AppBase.Database);
            list.SelectByRestaurante(restaurante.ID);
            return list;
        }
    }
}

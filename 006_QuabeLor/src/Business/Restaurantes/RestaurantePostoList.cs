/*
 * Typed list of RestaurantePosto rows, with a factory that fills a list with the postos of one
 * restaurant.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Restaurantes
{
    /// <summary>
    /// Lista dos postos dos restaurantes.
    /// </summary>
    [Serializable]
    public class RestaurantePostoList : tblRestaurantePostoList<RestaurantePosto>
    {
        public RestaurantePostoList() : base(Sige3AppBase.Database)
        {
        }

        public RestaurantePostoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os postos do restaurante.
        /// </summary>
        public static RestaurantePostoList GetByRestaurante(Restaurante restaurante)
        {
            // Always queries the shared database; restaurante must be non-null because its ID is
            // read, and a restaurant with no postos gives an empty list.
            RestaurantePostoList list = new RestaurantePostoList(Sige3AppBase.Database);
            list.SelectByRestaurante(restaurante.ID);
            return list;
        }
    }
}

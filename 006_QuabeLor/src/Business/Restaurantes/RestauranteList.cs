/*
 * Typed list of Restaurante rows; the parameterless constructor uses the shared
 * Sige3AppBase.Database, the other a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Restaurantes
{
    /// <summary>
    /// Lista dos restaurantes.
    /// </summary>
    [Serializable]
    public class RestauranteList : tblRestauranteList<Restaurante>
    {
        public RestauranteList() : base(Sige3AppBase.Database)
        {
        }

        public RestauranteList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Links a restaurant to a posto and resolves the posto's name for display on the row's own
 * Database; GetListInstance lets the generic layer build a RestaurantePostoList on that same
 * database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Restaurantes
{
    /// <summary>
    /// Posto (computador) que serve o restaurante.
    /// </summary>
    [Serializable]
    public class RestaurantePosto : tblRestaurantePosto
    {
        public RestaurantePosto() : base(Sige3AppBase.Database)
        {
        }

        public RestaurantePosto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RestaurantePostoList(Database);
        }

        /// <summary>
        /// O nome do posto (refPosto).
        /// </summary>
        public string PostoNome
        {
            get
            {
                // A zero refPosto skips the lookup, and a zero or unfound posto both give an empty
                // name.
                QuabeLor.Business.Config.RedeSIGE.Postos.Posto p = refPosto == 0 ? null : QuabeLor.Business.Config.RedeSIGE.Postos.Posto.GetByID(Database, refPosto);
                return p == null ? "" : p.Nome;
            }
        }
    }
}

/*
 * Postal code entity bound to a Sige3 database. GetListInstance returns a CodigoPostalList built
 * on this same Database, so lists obtained from an entity query the same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.MISIE
{
    /// <summary>
    /// Código postal (Codigo-cp3 Localidade).
    /// </summary>
    [Serializable]
    public class CodigoPostal : tblCodigoPostal
    {
        public CodigoPostal() : base(Sige3AppBase.Database)
        {
        }

        public CodigoPostal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CodigoPostalList(Database);
        }
    }
}

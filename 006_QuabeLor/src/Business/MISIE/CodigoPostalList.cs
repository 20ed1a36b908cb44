/*
 * Typed list of CodigoPostal records. Unlike the entity, it has no parameterless constructor, so
 * it always needs a database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.MISIE
{
    /// <summary>
    /// Lista dos códigos postais.
    /// </summary>
    [Serializable]
    public class CodigoPostalList : tblCodigoPostalList<CodigoPostal>
    {
        public CodigoPostalList(Sige3Database database) : base(database)
        {
        }
    }
}

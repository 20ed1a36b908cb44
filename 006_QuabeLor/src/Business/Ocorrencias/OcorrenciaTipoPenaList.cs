/*
 * Typed list of penalty types, created on the application-wide database or on one the caller
 * gives. All querying is inherited from the base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Lista dos tipos de pena.
    /// </summary>
    [Serializable]
    public class OcorrenciaTipoPenaList : tblOcorrenciaTipoPenaList<OcorrenciaTipoPena>
    {
        public OcorrenciaTipoPenaList() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaTipoPenaList(Sige3Database database) : base(database)
        {
        }
    }
}

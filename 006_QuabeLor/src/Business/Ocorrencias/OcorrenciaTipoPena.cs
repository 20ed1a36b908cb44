/*
 * Entity for a penalty type that an accused can receive. OcorrenciaUtilizador points at it through
 * refTipoPena and loads it in PenaNome to show its Nome, while persistence comes from the base
 * class.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Tipo de pena que uma ocorrência disciplinar pode ter.
    /// </summary>
    [Serializable]
    public class OcorrenciaTipoPena : tblOcorrenciaTipoPena
    {
        public OcorrenciaTipoPena() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaTipoPena(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OcorrenciaTipoPenaList(Database);
        }
    }
}

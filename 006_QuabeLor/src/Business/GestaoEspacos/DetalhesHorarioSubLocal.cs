/*
 * Link entity between a booking and a sub-location it occupies, with no behaviour beyond its base
 * row.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Sub-local (refGestaoEspacoSubLocal) ocupado por uma marcação (refDetalhesHorario).
    /// </summary>
    [Serializable]
    public class DetalhesHorarioSubLocal : tblDetalhesHorarioSubLocal
    {
        public DetalhesHorarioSubLocal() : base(Sige3AppBase.Database)
        {
        }

        public DetalhesHorarioSubLocal(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic entity code obtain a list of this type on the same database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new DetalhesHorarioSubLocalList(Database);
        }
    }
}

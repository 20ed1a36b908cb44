/*
 * Typed list of DetalhesHorarioSubLocal rows, bound to the application database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    [Serializable]
    public class DetalhesHorarioSubLocalList : tblDetalhesHorarioSubLocalList<DetalhesHorarioSubLocal>
    {
        public DetalhesHorarioSubLocalList() : base(Sige3AppBase.Database)
        {
        }

        public DetalhesHorarioSubLocalList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * List of the bookings of a space schedule, with a static loader that accepts a null or unsaved
 * schedule and returns an empty list in those cases.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    [Serializable]
    public class DetalhesHorarioList : tblDetalhesHorarioList<DetalhesHorario>
    {
        public DetalhesHorarioList() : base(Sige3AppBase.Database)
        {
        }

        public DetalhesHorarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As marcações do horário, por data e hora.
        /// </summary>
        public static DetalhesHorarioList GetByHorarioBase(GestaoEspacoBase horarioBase)
        {
            // A null schedule still gets a list, bound to the application database and left empty.
            DetalhesHorarioList l = new DetalhesHorarioList(horarioBase == null ? Sige3AppBase.Database : horarioBase.Database);
            // An unsaved schedule (ID 0) also gets an empty list, and no query runs.
            if (horarioBase != null && horarioBase.ID != 0) l.SelectRowByGestaoEspacoBase(horarioBase.ID);
            return l;
        }
    }
}

/*
 * Typed list of RelogioPerfilHorario rows, with a factory that loads the periods of one shift.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de RelogioPerfilHorario.
    /// </summary>
    [Serializable]
    public class RelogioPerfilHorarioList : tblRelogioPerfilHorarioList<RelogioPerfilHorario>
    {
        public RelogioPerfilHorarioList() : base(Sige3AppBase.Database)
        {
        }

        public RelogioPerfilHorarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os períodos do turno dado.
        /// </summary>
        public static RelogioPerfilHorarioList GetByTurno(RelogioTurno turno)
        {
            RelogioPerfilHorarioList l = new RelogioPerfilHorarioList(Sige3AppBase.Database);
            // A null turno gives an empty list with no query; otherwise the stored procedure runs
            // with turno.ID on the shared database.
            if (turno != null)
                l.LoadFromSP("tblRelogioPerfilHorario_SelectRowByTurno", turno.ID);
            return l;
        }
    }
}

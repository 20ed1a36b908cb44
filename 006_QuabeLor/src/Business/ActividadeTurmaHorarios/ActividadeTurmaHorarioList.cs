/*
 * Typed list of ActividadeTurmaHorario slots; the parameterless constructor uses the
 * application-wide Sige3AppBase.Database, and the other takes the caller's database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeTurmaHorarios
{
    /// <summary>
    /// O horário de uma turma de actividade.
    /// </summary>
    [Serializable]
    public class ActividadeTurmaHorarioList : tblActividadeTurmaHorarioList<ActividadeTurmaHorario>
    {
        public ActividadeTurmaHorarioList() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeTurmaHorarioList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Entity for one timetable slot of an activity group that adds display strings to the base row:
 * the weekday name, start and end as HH:mm, and the room name looked up by refSala.
 */
using System;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ActividadeTurmaHorarios
{
    /// <summary>
    /// Um tempo do horário de uma turma de actividade: dia da semana, horas e sala.
    /// </summary>
    [Serializable]
    public class ActividadeTurmaHorario : tblActividadeTurmaHorario
    {
        public ActividadeTurmaHorario() : base(Sige3AppBase.Database)
        {
        }

        public ActividadeTurmaHorario(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets the base entity create the matching list type, bound to the same database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new ActividadeTurmaHorarioList(Database);
        }

        public string DiaSemanaAsStr
        {
            get { return EnumT.ToString(DiaSemana); }
        }

        public string HoraInicioAsStr
        {
            // HH is the 24-hour clock, so 2:05 pm shows as "14:05".
            get { return HoraInicio.ToString("HH:mm"); }
        }

        public string HoraFimAsStr
        {
            get { return HoraFim.ToString("HH:mm"); }
        }

        public string SalaNome
        {
            get
            {
                // refSala 0 means no room and skips the query; a room that doesn't select also
                // gives an empty string.
                Sala s = new Sala(Database);
                return refSala != 0 && s.Select(refSala) ? s.Nome : "";
            }
        }

        /// <summary>
        /// Joins weekday text and times, e.g. a slot from 08:30 to 10:00 gives the weekday followed
        /// by " 08:30-10:00".
        /// </summary>
        public override string ToString()
        {
            return DiaSemanaAsStr + " " + HoraInicioAsStr + "-" + HoraFimAsStr;
        }
    }
}

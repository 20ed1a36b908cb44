using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Horário de trabalho de um grupo de utilizadores: dias da semana, horas de trabalho por dia, tempo máximo de
    /// trabalho seguido e o gestor do grupo (refUtilizador).
    /// </summary>
    [Serializable]
    public class HorarioUtilizadoresGrupo : tblHorarioUtilizadoresGrupo
    {
        public HorarioUtilizadoresGrupo() : base(Sige3AppBase.Database)
        {
        }

        public HorarioUtilizadoresGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioUtilizadoresGrupoList(Database);
        }

        /// <summary>
        /// Os horários dos grupos a que o utilizador pertence.
        /// </summary>
        public static HorarioUtilizadoresGrupoList GetByUtilizador(long refUtilizador)
        {
            var l = new HorarioUtilizadoresGrupoList();
            l.SelectByGruposUtilizador(refUtilizador);
            return l;
        }

        /// <summary>
        /// O dia da semana é de trabalho neste horário.
        /// </summary>
        public bool TrabalhaNoDia(DayOfWeek dia)
        {
            switch (dia)
            {
                case DayOfWeek.Monday: return Seg;
                case DayOfWeek.Tuesday: return Ter;
                case DayOfWeek.Wednesday: return Qua;
                case DayOfWeek.Thursday: return Qui;
                case DayOfWeek.Friday: return Sex;
                case DayOfWeek.Saturday: return Sab;
                default: return Dom;
            }
        }
    }
}

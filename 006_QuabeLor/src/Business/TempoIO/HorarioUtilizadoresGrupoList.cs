using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de HorarioUtilizadoresGrupo.
    /// </summary>
    [Serializable]
    public class HorarioUtilizadoresGrupoList : tblHorarioUtilizadoresGrupoList<HorarioUtilizadoresGrupo>
    {
        public HorarioUtilizadoresGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public HorarioUtilizadoresGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O primeiro horário da lista em que o dia é de trabalho; null se nenhum.
        /// </summary>
        public HorarioUtilizadoresGrupo DiaValido(DateTime dia)
        {
            return this.FirstOrDefault(h => h.TrabalhaNoDia(dia.DayOfWeek));
        }
    }
}

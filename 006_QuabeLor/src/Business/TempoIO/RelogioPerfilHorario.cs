using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Período (semana de um ano) de um turno do relógio de ponto; tem os seus períodos de trabalho (RelogioHorario).
    /// </summary>
    [Serializable]
    public class RelogioPerfilHorario : tblRelogioPerfilHorario
    {
        public RelogioPerfilHorario() : base(Sige3AppBase.Database)
        {
        }

        public RelogioPerfilHorario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelogioPerfilHorarioList(Database);
        }

        /// <summary>
        /// O nome do turno do período.
        /// </summary>
        public string TurnoNome
        {
            get
            {
                RelogioTurno t = refRelogioTurno == 0 ? null : RelogioTurno.GetByID(refRelogioTurno);
                return t == null ? "" : t.Nome;
            }
        }
    }
}

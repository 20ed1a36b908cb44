using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Periodicidade de uma tarefa agendada: Tipo (SchedulePeriodicityTypes: 1 minutos, 2 dias, 3 mensal),
    /// Valor (minutos, dias ou dia do mês), Inicio (hora do dia a partir da qual corre) e LastRun.
    /// </summary>
    [Serializable]
    public class SchedulePeriodicity : tblSchedulePeriodicity
    {
        public SchedulePeriodicity() : base(Sige3AppBase.Database)
        {
        }

        public SchedulePeriodicity(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SchedulePeriodicityList(Database);
        }
    }
}

using System;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J120: The scheduler of the Schedule service: each pass runs the active tasks whose periodicity is due and records
    /// the run (LastRun of the task and the periodicity, the outcome in Message).
    /// </summary>
    public class AgendaSchedulerTests
    {
        [Fact]
        public void UmaPassagemCorreATarefaDevidaERegistaOResultado()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            DateTime agora = Sige3AppBase.Now;
            DateTime antes = agora.AddDays(-3);
            string chave = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var devida = new ScheduleTasks(database) { Nome = chave, Chave = chave, Ativo = true, LastRun = antes };
            var inativa = new ScheduleTasks(database) { Nome = chave + "i", Chave = chave + "i", Ativo = false, LastRun = antes };
            devida.Insert();
            inativa.Insert();
            var p1 = new SchedulePeriodicity(database)
            {
                refScheduleTask = devida.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5,
                Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            var p2 = new SchedulePeriodicity(database)
            {
                refScheduleTask = inativa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5,
                Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            p1.Insert();
            p2.Insert();
            try
            {
                new Agenda().Correr();

                ScheduleTasks lida = ScheduleTasks.GetByChave(database, chave);
                Assert.True(lida.LastRun >= agora.AddMinutes(-1));
                Assert.Equal("Tarefa desconhecida: " + chave, lida.Message);
                Assert.True(SchedulePeriodicityList.GetByTask(devida.ID)[0].LastRun >= agora.AddMinutes(-1));
                Assert.Null(new TaskInfo(lida).IsTimeToRun());

                Assert.True(ScheduleTasks.GetByChave(database, chave + "i").LastRun < agora.AddDays(-2));
            }
            finally
            {
                p1.Purge(); p2.Purge(); devida.Purge(); inativa.Purge();
            }
        }
    }
}

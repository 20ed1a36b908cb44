using System;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Schedule
{
    /// <summary>
    /// A scheduled task read by the task server: whether it runs now follows from its periodicities (type, value,
    /// start hour) and when they last ran.
    /// </summary>
    public class TaskInfoTests
    {
        [Fact]
        public void TaskRunsWhenItsPeriodicityIsDue()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string chave = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var task = new ScheduleTasks(database) { Nome = chave, Chave = chave, Ativo = true };
            Assert.True(task.Insert() > 0);
            DateTime agora = Sige3AppBase.Now;
            var minutos = new SchedulePeriodicity(database)
            {
                refScheduleTask = task.ID, Name = "10 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 10,
                Inicio = agora.Date, LastRun = agora.AddMinutes(-5)
            };
            Assert.True(minutos.Insert() > 0);
            Assert.Equal(task.ID, ScheduleTasks.GetByChave(database, chave).ID);

            // ran 5 minutes ago, every 10 minutes: not yet
            Assert.Null(new TaskInfo(ScheduleTasks.GetByChave(database, chave)).IsTimeToRun());

            // ran 15 minutes ago: due now
            minutos.LastRun = agora.AddMinutes(-15);
            Assert.True(minutos.Update());
            SchedulePeriodicity devida = new TaskInfo(task).IsTimeToRun();
            Assert.NotNull(devida);
            Assert.Equal(minutos.ID, devida.ID);

            // daily, ran yesterday: due, unless today's start hour is still to come
            minutos.Tipo = (int)SchedulePeriodicityTypes.Diario;
            minutos.Valor = 1;
            minutos.LastRun = agora.AddDays(-1);
            Assert.True(minutos.Update());
            Assert.NotNull(new TaskInfo(task).IsTimeToRun());
            if (agora.Hour < 23)
            {
                minutos.Inicio = agora.Date.AddHours(23).AddMinutes(59);
                Assert.True(minutos.Update());
                Assert.Null(new TaskInfo(task).IsTimeToRun());

                // a second periodicity, due now, runs although the first one starts later today
                var outra = new SchedulePeriodicity(database)
                {
                    refScheduleTask = task.ID, Name = "10 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 10,
                    Inicio = agora.Date, LastRun = agora.AddMinutes(-15)
                };
                Assert.True(outra.Insert() > 0);
                SchedulePeriodicity segunda = new TaskInfo(task).IsTimeToRun();
                outra.Purge();
                Assert.NotNull(segunda);
                Assert.Equal(outra.ID, segunda.ID);
            }

            Assert.True(ScheduleLog.Log(ScheduleLogTipo.Error, task, "Teste", "falhou"));
            var log = ScheduleLogList.GetByTaskOrderByDataDesc(task);
            Assert.Single(log);
            Assert.Equal(ScheduleLogTipo.Error, (ScheduleLogTipo)log[0].Tipo);
            Assert.Equal("falhou", log[0].Mensagem);

            log[0].Purge(); minutos.Purge(); task.Purge();
        }
    }
}

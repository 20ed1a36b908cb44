using System;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Tests.Schedule
{
    /// <summary>
    /// A task of the installation run as the Shedules service runs it: given a periodicity of one minute and activated (as
    /// Sistema > Tarefas does), one pass of the scheduler, then inactive again. Returns the task's Message.
    /// </summary>
    internal static class TarefaAgendada
    {
        public static string Correr(string chave)
        {
            var db = Sige3AppBase.Database;
            ScheduleTasks tarefa = ScheduleTasks.GetByChave(db, chave);
            var periodo = new SchedulePeriodicity(db) { refScheduleTask = tarefa.ID, Name = "1 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 1, Inicio = DateTime.Today };
            periodo.Insert();
            tarefa.Ativo = true;
            tarefa.Update();
            try
            {
                new Agenda().Correr();
                return ScheduleTasks.GetByChave(db, chave).Message;
            }
            finally
            {
                tarefa = ScheduleTasks.GetByChave(db, chave);
                tarefa.Ativo = false;
                tarefa.Update();
                periodo.Purge();
            }
        }
    }
}

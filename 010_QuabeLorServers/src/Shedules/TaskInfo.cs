/*
 * Decides whether a scheduled task is due by checking its periodicities, loaded once in the
 * constructor, against the application's current time. IsTimeToRun returns the first due
 * periodicity or null, and skips each one until today's clock passes its start time as built by
 * MakeToDay. A LastRun in the year 2000 or earlier counts as never run.
 */
using QuabeLor.Business.Salas;
using QuabeLor.Sige3.Business;
using QuabeLor.Utils;
using System;
using System.Collections.Generic;

namespace QuabeLor.Servers.Shedules
{
    public class TaskInfo
    {
        public TaskInfo(ScheduleTasks task)
        {
            Task = task;
            Periodicities = SchedulePeriodicityList.GetByTask(task.ID);
        }

        public ScheduleTasks Task { get; private set; }
        public List<SchedulePeriodicity> Periodicities { get; private set; }

        public SchedulePeriodicity IsTimeToRun()
        {
            DateTime agora = Sige3AppBase.Now;

            foreach (SchedulePeriodicity p in Periodicities)
            {
                DateTime dataTime = MakeToDay(p.Inicio);
                if (dataTime > agora) //Ainda não é para iniciar
                    continue;

                switch (p.Tipo)
                {
                    case 1: //minuto
                        // Every Valor minutes: a LastRun at 10:00 with Valor 15 makes it due from
                        // 10:15.
                        if (p.LastRun.Year <= 2000 || p.LastRun.AddMinutes(p.Valor) <= agora)
                            return p;
                        break;
                    case 2: //Diário
                        // Every Valor days, compared by date only: a LastRun on the 3rd with Valor
                        // 2 makes it due on the 5th, once the start time has passed.
                        if (p.LastRun.Year <= 2000 || p.LastRun.AddDays(p.Valor).Date <= agora.Date)
                        {
                            if (CanRunToday())
                                return p;
                        }
                        break;
                    case 3: //Mensal
                        // Ends the whole search with null, not just this entry, once the task has
                        // run at or after today's start time.
                        if (Task.LastRun >= dataTime)
                            return null;
                        // && binds tighter than ||, so a never-run entry is due on any day;
                        // otherwise a month must have passed by date and today must be day Valor,
                        // e.g. LastRun on the 15th with Valor 15 is due on the 15th of the next
                        // month.
                        if (p.LastRun.Year <= 2000 || p.LastRun.AddMonths(1).Date <= agora.Date && agora.Day == p.Valor)
                            return p;
                        break;
                }
            }
            return null;
        }

        public DateTime MakeToDay(DateTime datetime)
        {
            DateTime now = Sige3AppBase.Now;
            // Keeps today's date and takes only the time of day from the argument: an Inicio at
            // 08:30 on any date becomes 08:30 today.
            return new DateTime(now.Year,now.Month,now.Day,datetime.Hour,datetime.Minute,datetime.Second, datetime.Millisecond, DateTimeKind.Local);
        }

        private bool CanRunToday()
        {
            // Only this task is held to one run per calendar day, judged by the task's own
            // LastRun.
            if (Task.Chave == "FechoCaixaAutomatico")
            {
                //Ja correu alguma vez e foi hoje
                if (Task.LastRun.Date == Sige3AppBase.Now.Date)
                    return false;
            }

            return true;
        }
    }
}

/*
 * Typed list of SchedulePeriodicity rows with two factories on the shared Sige3AppBase.Database:
 * every row, or the rows of one scheduled task.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Lista das periodicidades das tarefas agendadas.
    /// </summary>
    [Serializable]
    public class SchedulePeriodicityList : tblSchedulePeriodicityList<SchedulePeriodicity>
    {
        public SchedulePeriodicityList() : base(Sige3AppBase.Database)
        {
        }

        public SchedulePeriodicityList(Sige3Database database) : base(database)
        {
        }

        public static SchedulePeriodicityList GetAll()
        {
            var list = new SchedulePeriodicityList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// As periodicidades da tarefa.
        /// </summary>
        public static SchedulePeriodicityList GetByTask(long refScheduleTask)
        {
            var list = new SchedulePeriodicityList(Sige3AppBase.Database);
            // The task is given by id alone, so no ScheduleTasks object has to be loaded first; a
            // task with no periodicities gives an empty list.
            list.SelectByTask(refScheduleTask);
            return list;
        }
    }
}

/*
 * Typed list of ScheduleTasks rows; GetAll loads every task from the shared Sige3AppBase.Database,
 * while the second constructor binds to a caller's database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Lista das tarefas agendadas.
    /// </summary>
    [Serializable]
    public class ScheduleTasksList : tblScheduleTasksList<ScheduleTasks>
    {
        public ScheduleTasksList() : base(Sige3AppBase.Database)
        {
        }

        public ScheduleTasksList(Sige3Database database) : base(database)
        {
        }

        public static ScheduleTasksList GetAll()
        {
            var list = new ScheduleTasksList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}

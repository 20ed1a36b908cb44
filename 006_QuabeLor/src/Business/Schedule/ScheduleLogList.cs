using System;
using QuabeLor.Business.Salas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Schedule
{
    /// <summary>
    /// Lista do registo das tarefas agendadas.
    /// </summary>
    [Serializable]
    public class ScheduleLogList : tblScheduleLogList<ScheduleLog>
    {
        public ScheduleLogList() : base(Sige3AppBase.Database)
        {
        }

        public ScheduleLogList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O registo da tarefa, do mais recente para o mais antigo.
        /// </summary>
        public static ScheduleLogList GetByTaskOrderByDataDesc(ScheduleTasks task)
        {
            var list = new ScheduleLogList(task.Database);
            list.SelectByTaskOrderByDataDesc(task.ID);
            return list;
        }
    }
}

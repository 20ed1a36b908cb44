using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Tarefa agendada do servidor (identificada pela Chave, o nome do processo que corre).
    /// </summary>
    [Serializable]
    public class ScheduleTasks : tblScheduleTasks
    {
        public ScheduleTasks() : base(Sige3AppBase.Database)
        {
        }

        public ScheduleTasks(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ScheduleTasksList(Database);
        }

        /// <summary>
        /// A tarefa com esta chave, ou null.
        /// </summary>
        public static ScheduleTasks GetByChave(Sige3Database database, string chave)
        {
            var list = new ScheduleTasksList(database);
            list.SelectRowByChave(chave);
            return list.FirstOrDefault();
        }
    }
}

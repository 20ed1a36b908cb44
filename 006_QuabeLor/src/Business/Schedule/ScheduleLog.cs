/*
 * Log row for scheduled tasks, with display helpers and a static Log that writes one row.
 * TipoAsStr names the stored int as a ScheduleLogTipo member and DataAsStr formats Data year
 * first.
 */
using System;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Schedule
{
    /// <summary>
    /// Linha do registo de uma tarefa agendada.
    /// </summary>
    [Serializable]
    public class ScheduleLog : tblScheduleLog
    {
        public ScheduleLog() : base(Sige3AppBase.Database)
        {
        }

        public ScheduleLog(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ScheduleLogList(Database);
        }

        public string TipoAsStr
        {
            // An int with no matching member prints as its number, as Enum.ToString does.
            get { return ((ScheduleLogTipo)Tipo).ToString(); }
        }

        public string DataAsStr
        {
            // Year first and 24-hour time, so sorting the text sorts by time.
            get { return Data.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        /// <summary>
        /// Regista uma linha da tarefa (sem tarefa, a linha fica sem referência).
        /// </summary>
        public static bool Log(ScheduleLogTipo tipo, ScheduleTasks task, string titulo, string mensagem)
        {
            // The row goes to the task's database; with a null task it uses the shared database
            // and refScheduleTasks stays zero.
            var log = new ScheduleLog(task != null ? task.Database : Sige3AppBase.Database);
            log.refScheduleTasks = task != null ? task.ID : 0;
            log.Tipo = (int)tipo;
            log.Titulo = titulo;
            log.Mensagem = mensagem;
            // Local time, not UTC.
            log.Data = DateTime.Now;
            // Success means Insert returned a positive value.
            return log.Insert() > 0;
        }
    }
}

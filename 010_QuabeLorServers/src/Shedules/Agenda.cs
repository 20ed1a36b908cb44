using System;
using System.Collections.Generic;
using System.Reflection;
using QuabeLor.Applications;
using QuabeLor.Business.Salas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// The scheduler of the Schedule service: once a minute it runs each active ScheduleTasks row whose periodicity is
    /// due (TaskInfo.IsTimeToRun). A task runs the private method of this class named as its Chave (the Gestor reads
    /// the ProcessParametersAttribute of the same method); the methods are in the Agenda.*.cs pieces. After a run the
    /// task and the periodicity get LastRun (the pass's start) and the task the outcome in Message (a Result's message
    /// when the method returns one not Ok).
    /// </summary>
    public partial class Agenda
    {
        private System.Timers.Timer _timer;
        private readonly object _correr = new object();

        public void Open()
        {
            _timer = new System.Timers.Timer(60000);
            _timer.Elapsed += (s, e) => Correr();
            _timer.Enabled = true;
            Correr();
        }

        public void Close()
        {
            if (_timer != null) _timer.Enabled = false;
        }

        /// <summary>
        /// The tasks are read again on each pass, so a task activated or changed in the Gestor is seen at the next minute.
        /// A pass still running when the next one starts makes that one return.
        /// </summary>
        public void Correr()
        {
            if (!System.Threading.Monitor.TryEnter(_correr)) return;
            try
            {
                // The run is recorded at the pass's start, so that a task due each minute is due again at the next pass.
                DateTime passagem = Sige3AppBase.Now;
                foreach (ScheduleTasks task in ScheduleTasksList.GetAll())
                {
                    if (!task.Ativo) continue;
                    TaskInfo info = new TaskInfo(task);
                    SchedulePeriodicity p = info.IsTimeToRun();
                    if (p != null) Executar(info, p, passagem);
                }
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Agenda: " + ex.ToString());
            }
            finally
            {
                System.Threading.Monitor.Exit(_correr);
            }
        }

        private void Executar(TaskInfo info, SchedulePeriodicity p, DateTime inicio)
        {
            ScheduleTasks task = info.Task;
            MethodInfo m = typeof(Agenda).GetMethod(task.Chave ?? "", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                if (m == null)
                    task.Message = "Tarefa desconhecida: " + task.Chave;
                else
                {
                    // A task that reports its failure by its Result (REAP) records the Result's message.
                    Result r = m.Invoke(this, m.GetParameters().Length == 1 ? new object[] { task } : null) as Result;
                    task.Message = r != null && r.NotOk ? r.Message : "OK";
                }
            }
            catch (TargetInvocationException ex)
            {
                task.Message = ex.InnerException.Message;
                MioApplicationBase.Log("Agenda " + task.Chave + ": " + ex.InnerException.ToString());
            }
            p.LastRun = inicio;
            p.Update();
            task.LastRun = inicio;
            task.Update();
        }
    }
}

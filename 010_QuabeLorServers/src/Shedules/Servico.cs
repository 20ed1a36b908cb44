/*
 * Hosts the schedule server as a Windows service and starts it in delayed stages. Start only arms
 * a 20-second timer; its handler runs st, which starts the application base, waits until the
 * database answers and then arms a 10-second timer in Open. That second handler creates the Agenda
 * and opens it, and Stop closes the same Agenda. A static field keeps the current instance so that
 * static helpers such as Debug and StopService can reach it.
 */
using System;
using System.ServiceProcess;
using QuabeLor.Net;
using System.Configuration;
using QuabeLor.Sige3.Business.Applications;
using System.Threading;
using QuabeLor.Utils;
using System.Diagnostics;
using System.Timers;
using QuabeLor.Applications;


namespace QuabeLor.Servers.Shedules
{
    public class Servico : Sige3AppSrvClient, IMioService
    {
        static ServiceBase service;
        /// <summary>
        /// Set by every constructor and by CreateServiceBase, so the last instance to set it wins.
        /// </summary>
        static Servico _servico;

        System.Timers.Timer tmr;
        System.Timers.Timer timerOpen;

        Agenda agenda;
        System.Timers.Timer _reconnect;

        #region MioService

        public Servico() : this(null)
        {}

        private bool _stop = false;

        public Servico(ServiceBase service)
        {
            _servico = this;
            Servico.service = service;
        }

        public static Servico servico {
            get { return GetServico(); }
        }

        private static Servico GetServico()
        {
            // Lazily creates an instance without a ServiceBase when none exists yet.
            if (_servico == null)
                _servico = new Servico();
            return _servico;
        }

        public StartResults Start()
        {
            //Atrasar o início para não encravar - não é possivel correr funções SIGE3 Sync aqui

            tmr = new System.Timers.Timer(20000);
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;
            
            return StartResults.Ok;
        }

        public void st()
        {
            Log("Test Start", EventLogEntryType.Information);

            Console.Beep();
            MioApplicationBase.Start();
            Console.Beep();
            bool databaseReady = false;
            // Retries reading the database time until it stops throwing, sleeping 1 ms per try,
            // with no limit while the database is unreachable.
            while (!databaseReady)
            {
                try
                {
                    DateTime now = QuabeLor.Sige3.Business.Sige3AppBase.Now;
                    databaseReady = true;
                }
                catch
                {
                    Thread.Sleep(1);
                    databaseReady = false;
                }
            }

            Log("Started",System.Diagnostics.EventLogEntryType.Information);
            Open();
        }

        private void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first because System.Timers.Timer repeats by default and st can take longer
            // than the interval.
            tmr.Enabled = false;
            st();
        }

        public void Log(string msg, EventLogEntryType tipo)
        {
            try
            {
                System.Diagnostics.EventLog.WriteEntry("QuabeLor Schedule Server", msg, tipo);
            }
            catch { }
        }

        private void Open()
        {
            timerOpen = new System.Timers.Timer(10000); //10 seg
            timerOpen.Elapsed += new System.Timers.ElapsedEventHandler(timerOpen_Elapsed);
            timerOpen.Enabled = true;
        }

        void timerOpen_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled for the same reason, so the Agenda is created and opened only once.
            timerOpen.Enabled = false;
            InitAll();
            if (agenda != null)
                agenda.Open();
        }

        void InitAll()
        {
            agenda = new Agenda();
        }

        public void Stop()
        {
            Debug("Stoping ...");
            if (agenda != null)
                agenda.Close();

            Debug("Stoped");
        }

        #endregion

        #region Debug
        public event TCPServer2.EventDebug OnDebug;
        public void RaiseDebug(string msg)
        {
            if (OnDebug != null)
                OnDebug(msg);
        }

        public static void Debug(string msg)
        {
            // Requires an instance to have been created, since it goes through the static
            // _servico.
            _servico.RaiseDebug(msg);
        }
        #endregion
        
        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            // Does nothing when the instance was built without a ServiceBase.
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }
        }

        string AppConfig(string key)
        {
            string res = ConfigurationManager.AppSettings.Get(key);
            // Missing keys read as empty, and values are lower-cased, so callers compare against
            // lower-case text.
            return res == null ? "" : res.ToLower();
        }

        public ServiceBase CreateServiceBase()
        {
            _servico = this;
            return service;
        }


        public enum StartResults
        {
            Ok,
            LicencaInvalida,
        }
    }
}

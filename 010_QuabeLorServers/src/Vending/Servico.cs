/*
 * Runs the vending machines as a Windows service. Start only arms a 20-second timer. When it
 * fires, st starts the application base, retries Sige3AppBase.Now until a read succeeds, and arms
 * a 10-second timer that builds Maquinas from the database and opens every machine. A single
 * instance is kept in the static _servico, which the static Debug and StopService helpers use.
 */
using QuabeLor.Applications;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;

namespace QuabeLor.Servers.Vending
{

    public class Servico : Sige3AppSrvClient, IMioService
    {
        private static ServiceBase service;
        private static Servico _servico;
                private Timer tmr;
        private Timer timerOpen;
        private Maquinas maquinas;

        public enum StartResults
        {
            Ok = 0,
            LicencaInvalida = 1,
        }

        public Servico() : this(null) { }
        private bool _stop = false;

        public Servico(ServiceBase service)
        {
            // Each construction replaces the shared instance used by the static helpers.
            _servico = this;
            Servico.service = service;
        }

        public static Servico servico { get { return GetServico(); } }

        private static Servico GetServico()
        {
            if (_servico == null)
                _servico = new Servico();
            return _servico;
        }

        /// <summary>
        /// Returns Ok at once; the real startup runs on the timer thread 20 seconds later.
        /// </summary>
        public StartResults Start()
        {
            tmr = new Timer(20000.0);
            tmr.Elapsed += tmr_Elapsed;
            tmr.Enabled = true;
            return StartResults.Ok;
        }

        public void st()
        {
            Log("Test Start", EventLogEntryType.Information);

            Console.Beep();
            MioApplicationBase.Start();
            Console.Beep();
            bool f = false;

            // Polls Sige3AppBase.Now, sleeping 1 ms after each exception, and continues only once
            // a read succeeds; there is no retry limit.
            while (!f)
            {
                try
                {
                    var dtt = Sige3AppBase.Now;
                    f = true;
                }
                catch
                {
                    System.Threading.Thread.Sleep(1);
                    f = false;
                }
            }

            Log("Started", EventLogEntryType.Information);

            Open();
        }



        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled first, so the startup runs only once.
            tmr.Enabled = false;
            st();
        }


        /// <summary>
        /// Failures writing to the event log, such as an unregistered source, are ignored.
        /// </summary>
        public void Log(string msg, EventLogEntryType tipo)
        {
            try
            {
                EventLog.WriteEntry("QuabeLor Acessos Server", msg, tipo);
            }
            catch
            {
            }
        }

        private void Open()
        {
            timerOpen = new Timer(10000);
            timerOpen.Elapsed += timerOpen_Elapsed;
            timerOpen.Enabled = true;
        }

        void timerOpen_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerOpen.Enabled = false;
            InitAll();
            // The machines are built just before opening, so their configuration is read from the
            // database only at this point.
            if (maquinas != null) maquinas.Open();
        }

        private void InitAll()
        {
            maquinas = new Maquinas();
        }

        public void Stop()
        {
            Debug("Stoping ...");
            // Does nothing when startup has not yet built the machines.
            if (maquinas != null) maquinas.Close();
            Debug("Stoped");
        }

        public event QuabeLor.Net.TCPServer2.EventDebug OnDebug;

        public void RaiseDebug(string msg)
        {
            if (OnDebug != null)
                OnDebug(msg);
        }

        public static void Debug(string msg)
        {
            // Goes through the shared instance, which must already exist.
            _servico.RaiseDebug(msg);
        }

        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            // Acts only when a non-null ServiceBase was given at construction.
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }
        }


        private string AppConfig(string key)
        {
            string val = ConfigurationManager.AppSettings.Get(key);
            if (val == null) return "";
            // A missing key gives an empty string, and values are returned lower-cased.
            return val.ToLower();
        }


        public ServiceBase CreateServiceBase()
        {
            // Makes this the shared instance and returns the ServiceBase given at construction,
            // which may be null.
            _servico = this;
            return service;
        }
    }
}

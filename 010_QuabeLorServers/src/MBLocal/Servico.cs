/*
 * Hosts the multibanco processing as a Windows service and brings it up in timed stages. Start
 * arms a 20-second timer whose handler switches itself off and calls st. st starts the application
 * base, then waits until Sige3AppBase.Now can be read, logs, and calls Open. Open arms a second
 * 20-second one-shot timer that creates a ProcessamentoMB and starts its one-minute loop. The
 * static _servico and service hold the instance and ServiceBase from the last constructor call,
 * and the static Debug, StopService and servico members use them.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using System.Timers;
using System.Threading;
using QuabeLor.Applications;
using QuabeLor.Net;
using QuabeLor.Business;
using Timer = System.Timers.Timer;

namespace QuabeLor.Servers.MBLocal
{
    public class Servico : Sige3AppSrvClient, IMioService
    {
        public enum StartResults
        {
            Ok,
            LicencaInvalida
        }

        private Timer tmr;

        /// <summary>
        /// Static so that the static StopService and CreateServiceBase can reach them; every
        /// constructor call overwrites both.
        /// </summary>
        static ServiceBase service;
        static Servico _servico;

        Timer timerStart;

        ProcessamentoMB _mb;

   
        /// <summary>
        /// Passes null, so for an instance built this way StopService finds no ServiceBase and does
        /// nothing.
        /// </summary>
        public Servico() : this(null)
        {

        }

        private bool _stop = false;
        public Servico(ServiceBase service)
        {
            _servico = this;
            Servico.service = service;

        }

        public static Servico servico
        {
            get
            {
                return GetServico();
            }
        }

        private static Servico GetServico()
        {
            // Builds an instance only when none has been constructed yet; otherwise returns the
            // last one constructed.
            if (_servico == null)
                _servico = new Servico();

            return _servico;
        }

        public StartResults Start()
        {
            // The 20000 ms delay puts about 20 seconds between Start and st; Start itself returns
            // Ok at once.
            tmr = new Timer(20000);
            tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;

            return StartResults.Ok;
        }

        public void st()
        {
            this.Log("Test Start", EventLogEntryType.Information);
            Console.Beep();
            MioApplicationBase.Start();
            Console.Beep();

            bool wait = false;
            // Reading Sige3AppBase.Now throws until the application base is ready, so the loop
            // retries every millisecond until it succeeds; there is no retry limit.
            while (!wait)
            {
                try
                {
                    DateTime d = Sige3AppBase.Now;
                    wait = true;
                }
                catch
                {
                    Thread.Sleep(1);
                    wait = false;
                }

            }

            this.Log("Started", EventLogEntryType.Information);
            
            Open();

        }

        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            tmr.Enabled = false;
            st();
            

        }

        /// <summary>
        /// Logging errors are swallowed so that a failed log write cannot interrupt startup.
        /// </summary>
        public void Log(string msg, EventLogEntryType tipo)
        {
            try
            {
                MioApplicationBase.Log(msg, tipo);
            }
            catch
            {
            }
        }



        private void Open()
        {
            // With this second 20-second delay, processing begins about 40 seconds after Start
            // plus the time st needs.
            timerStart = new Timer(20000);
            timerStart.Elapsed += new ElapsedEventHandler(timerOpen_Elapsed);
            timerStart.Enabled = true;
        }
        void timerOpen_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerStart.Enabled = false;
            _mb = new ProcessamentoMB();
            _mb.Start();
        }


        public void Stop()
        {
            // timerStart is still null when Open has not run yet, so then only the debug message
            // is raised.
            if (timerStart != null)
                timerStart.Enabled = false;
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
            // Goes through the static _servico, so an instance must have been constructed before
            // Debug is called.
            _servico.RaiseDebug(msg);

        }


        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            if (service != null)
            {
                // The instance is stopped before the ServiceBase it belongs to.
                _servico.Stop();
                service.Stop();
            }

        }


        private string AppConfig(string key)
        {
            // A missing key gives an empty string; any other value is lower-cased, so "True"
            // becomes "true".
            string result = System.Configuration.ConfigurationManager.AppSettings.Get(key);
            if (result == null)
                return "";
            return result.ToLower();
        }



        #region IMioService Members


        public ServiceBase CreateServiceBase()
        {
            // Makes this the current instance and returns the ServiceBase from the last
            // constructor call, which is null after the parameterless constructor.
            _servico = this;
            return service;
        }

        #endregion
    }
}

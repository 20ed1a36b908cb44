/*
 * Hosts the copier server as a Windows service. Start arms a 20 second one-shot timer, and its
 * handler starts the application base. It then waits until the database time can be read. After
 * that a second, 10 second one-shot timer loads all copiers from the database and opens them. Stop
 * closes the copiers. The static _servico holds the last constructed or registered instance and is
 * used by the static Debug and StopService helpers.
 */
using System;
using System.ServiceProcess;
using System.Configuration;
using System.Diagnostics;
using System.Timers;
using System.Threading;

using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using QuabeLor.Business.Config;

using QuabeLor.Applications;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Business.Logs;
using QuabeLor.Net;
using QuabeLor.Debugs;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Net.Frames;

namespace QuabeLor.Servers.Copiers
{
    public class Servico : Sige3AppSrvClient, ICalteviaService
    {
        private static ServiceBase service = null;
        private static Servico _servico;

        private System.Timers.Timer tmr;
        private System.Timers.Timer timerOpen;

        private Copiers copias;

        public Servico()
            : this(null)
        {
            
        }

        private bool _stop = false;
        
        public Servico(ServiceBase service)
        {
            // The latest instance becomes the static one that Debug, servico and StopService act
            // on.
            _servico = this;
            Servico.service = service;
        }

        public static Servico servico
        {
            get { return GetServico(); }
        }

        private static Servico GetServico()
        {
            if (_servico == null)
                _servico = new Servico();
            return _servico;
        }

        public enum StartResults
        {
            Ok,
            LicencaInvalida
        }

        public StartResults Start()
        {
            // Start returns Ok at once; the real startup runs later on a timer thread, so Start
            // never waits for the database.
            tmr = new System.Timers.Timer(20000);
            tmr.Elapsed += new ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;
            return StartResults.Ok;
        }

        public void st()
        {
            Log("Test Start", EventLogEntryType.Information);
            Console.Beep();
            CalteviaApplicationBase.Start();
            Console.Beep();
            bool ok = false;
            // Reading Sige3AppBase.Now throws until the database is ready. The loop retries every
            // millisecond and only moves on once a read succeeds.
            while (!ok)
            {
                try
                {
                    DateTime now = Sige3AppBase.Now;
                    ok = true;
                }
                catch
                {
                    Thread.Sleep(1);
                    ok = false;
                }
            }
            Log("Started", EventLogEntryType.Information);
            Open();
        }

        void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabling the timer first makes it fire only once, even if startup takes longer than
            // the interval.
            tmr.Enabled = false;
            st();
        }

        public void Log(string msg, EventLogEntryType tipo)
        {
            try
            {
                // Failures to write the event log, for example when the source cannot be written,
                // are swallowed so logging never stops the service.
                EventLog.WriteEntry("QuabeLor Acessos Server", msg, tipo);
            }
            catch
            {
            }
        }

        private void Open()
        {
            timerOpen = new System.Timers.Timer(10000);
            timerOpen.Elapsed += new ElapsedEventHandler(timerOpen_Elapsed);
            timerOpen.Enabled = true;
        }

        void timerOpen_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerOpen.Enabled = false;
            InitAll();
            // Copiers are built and opened only after the second delay, so devices connect about
            // 10 seconds after the database became reachable.
            if (copias != null)
                copias.Open();
        }

        private void InitAll()
        {
            copias = new Copiers();

        }

        #region ICalteviaService Membros

        public void Stop()
        {
            Debug("Stoping ...");

            // Only copiers that were actually created are closed, so Stop before the open timer
            // has fired does nothing to the devices.
            if (copias != null)
                copias.Close(); 
            Debug("Stoped");
        }

        #endregion

        public event QuabeLor.Net.TCPServer2.EventDebug OnDebug;
        public void RaiseDebug(string msg)
        {
            if(OnDebug != null)
                OnDebug(msg);
        }

        public static void Debug(string msg)
        {
            _servico.RaiseDebug(msg);
        }



        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            // Does nothing when no ServiceBase was given, as with the parameterless constructor;
            // otherwise it closes the copiers before stopping the service.
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }
        }

        #region Misc
        private string AppConfig(string key)
        {
            // A missing key gives an empty string, and any value found is lower-cased, so callers
            // compare without regard to case.
            string ret = ConfigurationManager.AppSettings.Get(key);
            if (ret == null)
                return "";
            return ret.ToLower();
        }
        #endregion

        public ServiceBase CreateServiceBase()
        {
            // Makes this instance the static one and returns the ServiceBase given at
            // construction, which is null when none was passed.
            _servico = this;

            return service;
        }
    }
}

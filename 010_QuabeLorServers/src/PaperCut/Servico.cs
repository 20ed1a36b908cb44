/*
 * Hosts the PaperCut account listener as a Windows service and brings it up in timed stages. Start
 * switches the current entity when EntidadeID is positive, stores the PaperCut settings and arms a
 * 20-second one-shot timer that calls st. st starts the application base, waits until
 * Sige3AppBase.Now can be read, and checks the PapperCut licence. With a valid licence, Open arms
 * a 10-second one-shot timer that builds a PaperCutAcount from the stored settings and opens it.
 * Without one, a support email is sent and nothing listens. Stop closes the listener, and the
 * static _servico and service hold the last-constructed instance and its ServiceBase.
 */
using QuabeLor.Applications;
using QuabeLor.Net;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using QuabeLor.Business;
using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;


namespace QuabeLor.Servers.PaperCut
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
        /// Static so that StopService and CreateServiceBase can reach them; every constructor call
        /// overwrites both.
        /// </summary>
        static ServiceBase service;
        static Servico _servico;




        /// <summary>
        /// Kept from Start until InitAll hands them to PaperCutAcount, about 30 seconds later once
        /// the licence check passes.
        /// </summary>
        private int _Port;
        private string _ServerAddress;
        private int _ServerPort;
        private string _ServerPassword;
        private bool _UseSharedAccounts;
        private bool _ComplexUserDetails;
        private bool _SendCardSerial;
        private bool _InvertSerial;


        Timer timerOpen;

        PaperCutAcount papercut;

        private Timer _reconnect;

        /// <summary>
        /// Passes null, so StopService does nothing for an instance built this way.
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
            if (_servico == null)
                _servico = new Servico();

            return _servico;
        }

        public StartResults Start(int Port, string ServerAddress, int ServerPort, string ServerPassword, bool UseSharedAccounts, bool ComplexUserDetails, bool SendCardSerial, bool InvertSerial, int EntidadeID)
        {
            // Zero or a negative id keeps the current entity; the switch happens synchronously,
            // before any timer is armed.
            if (EntidadeID > 0)
            {
                QuabeLor.Business.Entidades.Entidade entAux = QuabeLor.Business.Entidades.Entidade.GetByID(EntidadeID);
                QuabeLor.Sige3.Business.Sige3AppBase.MudarEntidade(entAux);
            }
            

            _Port = Port;
            _ServerAddress = ServerAddress;
            _ServerPort = ServerPort;
            _ServerPassword = ServerPassword;
            _UseSharedAccounts = UseSharedAccounts;
            _ComplexUserDetails = ComplexUserDetails;
            _SendCardSerial = SendCardSerial;
            _InvertSerial = InvertSerial;


            // 20000 ms is the delay before st runs; Start returns Ok without waiting and before
            // the licence is checked.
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
            // Reading Sige3AppBase.Now throws until the application base is ready, so this retries
            // every millisecond with no retry limit.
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
            
            // The licence is checked once per st run; a failure is not retried and the service
            // keeps running without a listener.
            QuabeLor.Business.LicencaResult result = QuabeLor.Business.Licences.Licenca.Check( QuabeLor.Types.Enums2.AplicacaoTipos.PapperCut);

            if (result.IsOk())
            {
                Open();

            }
            else
            {
                // The message carries the licence holder's name, its system id and the licence
                // error text.
                QuabeLor.Emails.EmailSend.EmSendNoThread("suporte@helpdesk.example", "Papper Cut - Erro de licença", "Cliente: "+QuabeLor.Business.Licences.Licenca.Nome+" | "+QuabeLor.Business.Licences.Licenca.SYSID+" não tem licenca de pappercut. Falar com o AB/CD/EF Erro: " + result.ErrorMsg );
            }
            

        }

        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            tmr.Enabled = false;
            st();
            

        }

        /// <summary>
        /// Unlike the multibanco service, this writes straight to the Windows event log under its
        /// own source; if the source cannot be written or created, the error is swallowed.
        /// </summary>
        public void Log(string msg, EventLogEntryType tipo)
        {
            try
            {
                EventLog.WriteEntry("QuabeLor Papper cut Server", msg, tipo);
            }
            catch
            {
            }
        }

       

        private void Open()
        {
            // 10000 ms is the delay between a passed licence check and the creation of the
            // listener.
            timerOpen = new Timer(10000);
            timerOpen.Elapsed += new ElapsedEventHandler(timerOpen_Elapsed);
            timerOpen.Enabled = true;
        }
        void timerOpen_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerOpen.Enabled = false;

            // Builds a new PaperCutAcount from the settings stored by Start; its own 5-second
            // timer then delays the HTTP listener further.
            InitAll();
            
            if(papercut!= null)
                papercut.Open();
        }

        private void InitAll()
        {
            papercut = new PaperCutAcount(_Port, _ServerAddress, _ServerPort, _ServerPassword, _UseSharedAccounts, _ComplexUserDetails, _SendCardSerial, _InvertSerial);
        }


        public void Stop()
        {
            Debug("Stoping ...");

            // Before the Open timer has fired there is no PaperCutAcount, so only the two debug
            // messages are raised.
            if (papercut != null)
                papercut.Close();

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
            // Goes through the static _servico, so an instance must have been constructed first.
            _servico.RaiseDebug(msg);
            
        }


        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            if (service != null)
            {
                // The listener is closed before the ServiceBase is stopped.
                _servico.Stop();
                service.Stop();
            }

        }


        private string AppConfig(string key)
        {
            // A missing key gives an empty string; any other value is lower-cased.
            string result = ConfigurationManager.AppSettings.Get(key);
            if (result == null)
                return "";
            return result.ToLower();
        }



        #region IMioService Members


        public ServiceBase CreateServiceBase()
        {
            // Makes this the current instance and returns the ServiceBase from the last
            // constructor call, which may be null.
            _servico = this;
            return service;
        }

        #endregion
    }
}

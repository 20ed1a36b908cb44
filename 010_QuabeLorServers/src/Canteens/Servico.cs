/*
 * Runs the canteen server as a single shared instance driven by timers. Start arms a 20-second
 * timer whose handler starts the application base and spins until Sige3AppBase.Now can be read; it
 * then arms a 10-second timer that builds the canteens and the RouterClient and opens them. Meal
 * requests from canteens pass through RaiseRefeitorioRequest to RefeitorioRequest.Request, and
 * each result is pushed to the canteen's workstations on a separate thread via the static router
 * client. Router frames starting with 'X' activate a reader, and Stop sets _stop so timers that
 * fire later do nothing, then closes whatever was opened.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications;
using System.Diagnostics;
using System.Configuration;
using System.ServiceProcess;
using System.Threading;
using QuabeLor.Server;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using Timer = System.Timers.Timer;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using Refeitório.SigeServer;

namespace QuabeLor.Servers.Canteens
{
    public class Servico : Sige3AppSrvClient, IMioService
    {

        #region properties

        private static ServiceBase service = null;

        static Servico _servico;

        Timer tmr;
        Timer timerOpen;

        Refeitorios ethernets;

        System.Timers.Timer _reconnect;

        List<ServiceThread> Servers;
        static RouterClient SServer;

        #endregion properties

        #region Constructors



        public Servico()
            : this(null)
        {

        }

        bool _stop = false;

        public Servico(ServiceBase service)
        {
            // Each constructed instance becomes the shared one returned by servico and used by the
            // static Debug and StopService.
            _servico = this;

            Servico.service = service;
        }

        #endregion Constructors

        public static Servico servico { get { return GetServico(); } }

        /// <summary>
        /// Creates an instance without a service only when none has been constructed yet.
        /// </summary>
        private static Servico GetServico()
        {
            if (_servico == null)
                _servico = new Servico();
            return _servico;
        }

        #region Start/Stop

        public enum StartResults
        {
            Ok,
            LicencaInvalida,
        }

        public StartResults Start()
        {
            _stop = false;
            tmr = new System.Timers.Timer(20000);
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;

            return StartResults.Ok;
        }

        public void st()
        {
            Log("Test Start", System.Diagnostics.EventLogEntryType.Information);
            Console.Beep();
            MioApplicationBase.Start();
            Console.Beep();
            bool b = false;
            // Retries every 1 ms until reading Sige3AppBase.Now stops throwing, so Open runs only
            // after the application base can answer.
            while (!b)
            {
                try
                {
                    DateTime d = Sige3AppBase.Now;
                    b = true;
                } 
                catch
                {
                    System.Threading.Thread.Sleep(1);
                    b = false;
                }
            }
            Log("Started", System.Diagnostics.EventLogEntryType.Information);
            Open();
        }

        private void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is disabled on its first tick, so startup runs at most once per Start.
            tmr.Enabled = false;
            if (_stop)
                return;
            st();
        }


        public void Log(string msg, System.Diagnostics.EventLogEntryType tipo)
        {
            try
            {
                // Event log failures are ignored, so logging never interrupts the caller.
                System.Diagnostics.EventLog.WriteEntry("QuabeLor Server Canteen", msg, tipo);
            }
            catch
            {
            }
        }

        private void Open()
        {
            timerOpen = new System.Timers.Timer(10000);
            timerOpen.Elapsed += new System.Timers.ElapsedEventHandler(timerOpen_Elapsed);
            timerOpen.Enabled = true;
        }

        private void timerOpen_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            timerOpen.Enabled = false;
            if (_stop)
                return;
            InitAll();

            if (ethernets != null)
                ethernets.Open();

            Servers.ForEach(p => p.Start());
        }

        private void InitAll()
        {
            Servers = new List<ServiceThread>();
            ethernets = new Refeitorios(this);
            SServer = new RouterClient();
            SServer.OnFrame += SServer_OnFrame;
            SServer.Open();
        }

        void SServer_OnFrame(string frame)
        {
            if (string.IsNullOrEmpty(frame))
                return;
            // Only frames whose first character is 'X' are acted on; the rest of the frame,
            // without the X, is the '|'-separated text that ActivaAcessoPlaca parses.
            if (frame[0] == 'X')
            {
                ethernets.ActivaAcessoPlaca(frame.Substring(1));
            }
        }

        /// <summary>
        /// Servers exists only after InitAll has run, so calling this earlier throws.
        /// </summary>
        public void AddServer<T>() where T : IServer, new()
        {
            Servers.Add(new ServiceThread() { Server = new T() });
        }

        #endregion Start/Stop

        public void Stop()
        {
            Debug("Stoping ...");
            _stop = true;
            if (tmr != null)
                tmr.Enabled = false;
            if (timerOpen != null)
                timerOpen.Enabled = false;
            if (ethernets != null)
                ethernets.Close();
            // Servers is null if Stop runs before InitAll has created it.
            if (Servers != null)
                Servers.ForEach(p => p.Stop());
            if (SServer != null)
                SServer.Close();
            
            Debug("Stoped");
        }

        #region Debug

        public event QuabeLor.Net.TCPServer2.EventDebug OnDebug;

        public void RaiseDebug(string msg)
        {
            if (OnDebug != null)
                OnDebug(msg);
        }

        public static void Debug(string msg)
        {
            // _servico must already be set by a constructor or by GetServico.
            _servico.RaiseDebug(msg);
        }

        #region Shutdown and Service

        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            // Only an instance created with a ServiceBase stops itself and then that service.
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }

        }

        private string AppConfig(string key)
        {
            // A missing key yields ""; any value found is lower-cased, so comparisons on it ignore
            // case.
            string k = ConfigurationManager.AppSettings.Get(key);
            if (k == null)
                return "";
            else return k.ToLower();
        }

        internal QuabeLor.Business.Refeicoes.RefeicaoConsumoResult RaiseRefeitorioRequest(QuabeLor.Hardware.MXS.MsgAccess msg, QuabeLor.Business.Config.RedesEthernet.RedeEthernet _redeethernet,QuabeLor.Types.Enums2.TipoVerificacoes tipo)
        {
            QuabeLor.Business.Refeicoes.RefeicaoConsumoResult res = RefeitorioRequest.Request(msg, _redeethernet, tipo);
            // The result goes back to the canteen at once, while notifications go out on their own
            // thread.
            SendRefeitorioNotifications(res, _redeethernet);
            return res;
        }
        #endregion

        #region Services

        /// <summary>
        /// Makes this the shared instance and returns the ServiceBase given to the constructor,
        /// which is null for the parameterless one.
        /// </summary>
        public System.ServiceProcess.ServiceBase CreateServiceBase()
        {
            _servico = this;
            return service;
        }


        #endregion Services
        #endregion Debug

        /// <summary>
        /// Nothing is sent for a null result. Otherwise the result and the network's
        /// PostosRefeitorio are bundled into a SendToResult for a new thread, since
        /// ParameterizedThreadStart passes only one object.
        /// </summary>
        public static void SendRefeitorioNotifications(QuabeLor.Business.Refeicoes.RefeicaoConsumoResult res,Business.Config.RedesEthernet.RedeEthernet rede)
        {
            
            if (res == null)
                return;
            
            Thread t;
            SendToResult s;
            PostoList list = rede.PostosRefeitorio;
            s = new SendToResult(res, list);
            t = new Thread(new ParameterizedThreadStart(SendNotification));
            t.Start(s);
        }

        /// <summary>
        /// Same as the Ethernet overload, with the workstations taken from a biometric terminal.
        /// </summary>
        public static void SendRefeitorioNotifications(QuabeLor.Business.Refeicoes.RefeicaoConsumoResult res, Business.Biometria.BTerminal rede)
        {
            if (res == null)
                return;

            Thread t;
            SendToResult s;
            PostoList list = rede.PostosRefeitorio;
            s = new SendToResult(res, list);
            t = new Thread(new ParameterizedThreadStart(SendNotification));
            t.Start(s);
        }

        /// <summary>
        /// Each workstation receives "R" followed by the result's frame through the shared router
        /// client. All exceptions are swallowed, so one failing send stops the remaining ones
        /// without any report.
        /// </summary>
        private static void SendNotification(object r)
        {
            try
            {
                SendToResult res = r as SendToResult;
                if (res == null) return;

                if (res.Postos.Count == 0)
                    return;

                QuabeLor.Business.Refeicoes.RefeicaoConsumoResult data = res.RefeicaoConsumoResult;
                if (data == null) return;
                for (int i = 0; i < res.Postos.Count; i++)
                {
                    SServer.Send(res.Postos[i], "R" + data.ToFrame());
                }
            }
            catch { }
        }
    }
}

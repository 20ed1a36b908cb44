/*
 * Runs the CAN access service. Start arms a one-shot 20-second timer; its handler starts the
 * application base and polls until Sige3AppBase.Now can be read without throwing. A second
 * one-shot 10-second timer then builds the CanLocal bus handler, opens a RouterClient and starts
 * CAN. CanLocal calls back into RaiseCanAccessRequest or RaiseCanRefeitorioRequest. Each of these
 * asks the business layer for a decision, sends notification frames to the card's postos on new
 * threads through the router, logs the request and reply frames, and returns the reply. A static
 * instance reference lets static Debug and StopService reach the running object.
 */
using System;
using QuabeLor;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types;
using QuabeLor.Hardware.CAN.Cards;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using Refeitório.SigeServer;
using static QuabeLor.Net.TCPServer2;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE;
using System.Diagnostics;
using QuabeLor.Business;
using System.ServiceProcess;
using System.Threading;
using QuabeLor.Applications;
using QuabeLor.Data;

namespace QuabeLor.Servers.Can
{
    public class Servico : Sige3AppSrvClient, IMioService
    {
        /// <summary>
        /// Host passed to the constructor. StopService acts only when it is non-null, and
        /// CreateServiceBase hands it out.
        /// </summary>
        static ServiceBase service;
        /// <summary>
        /// Shared instance, set by the constructor, GetServico and CreateServiceBase; the latest
        /// assignment wins.
        /// </summary>
        static Servico _servico;

        /// <summary>
        /// One-shot startup delay; its handler disables it before doing any work.
        /// </summary>
        System.Timers.Timer tmr;
        System.Timers.Timer _reconnect;
        System.Timers.Timer timerOpen;

        /// <summary>
        /// Null until timerOpen fires and InitAll runs, which is why Stop and timerOpen_Elapsed
        /// check it before use.
        /// </summary>
        CanLocal can;

        Refeitório.SigeServer.RouterClient SServer;
        protected CanAccessRequestResult _CanAccessRequestResult;

        /// <summary>
        /// Chains with a null host, so StopService does nothing for an instance built this way.
        /// </summary>
        public Servico() : this(null) { }
        bool _stop = false;
        public Servico(ServiceBase service)
        {
            _servico = this;
            Servico.service = service;

        }
        public static Servico servico { get { return GetServico(); } }

        /// <summary>
        /// Lazily creates an instance when none exists; the constructor itself stores the new
        /// object in _servico.
        /// </summary>
        private static Servico GetServico()
        {
            if (_servico == null) _servico = new Servico();
            return _servico;
        }

        #region Service
        public StartResults Start()
        {
            // 20000 ms gives a 20 s delay. Start returns Ok at once and does not wait for startup
            // to finish.
            tmr = new System.Timers.Timer(20000);
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;
            return StartResults.Ok;
        }
        public void st()
        {
            Log("Test Start", System.Diagnostics.EventLogEntryType.Information);
            System.Console.Beep();
            QuabeLor.Applications.MioApplicationBase.Start();
            System.Console.Beep();
            bool inicio = false;
            // Reading Sige3AppBase.Now is used as a readiness test: it retries about every
            // millisecond, with no limit, until the read stops throwing.
            while (!inicio)
            {
                try
                {
                    DateTime now = Sige3AppBase.Now;
                    inicio = true;
                }
                catch
                {
                    Thread.Sleep(1);
                    inicio = false;
                }
            }
            Log("Started", System.Diagnostics.EventLogEntryType.Information);
            Open();
        }
        void tmr_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer repeats by default, so it is disabled first to keep st from
            // running again 20 s later.
            tmr.Enabled = false;
            st();
        }
        void Log(string msg, System.Diagnostics.EventLogEntryType tipo)
        {
            // Exceptions from logging are swallowed so a logging failure cannot interrupt request
            // handling.
            try
            {
                QuabeLor.Applications.MioApplicationBase.Log(msg, tipo);
            }
            catch { };
        }
        void Open()
        {
            // Second 10 s delay, started only after the application base is ready.
            timerOpen = new System.Timers.Timer(10000);
            timerOpen.Elapsed += new System.Timers.ElapsedEventHandler(timerOpen_Elapsed);
            timerOpen.Enabled = true;
        }
        void timerOpen_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first for the same reason as tmr, so the CAN handler and router are created
            // once.
            timerOpen.Enabled = false;
            InitAll();
            if (can != null) can.Start();
        }
        private void InitAll()
        {
            can = new CanLocal(this);
            SServer = new RouterClient();
            SServer.Open();
        }
        /// <summary>
        /// Pára o serviço.
        /// </summary>
        public void Stop()
        {
            _stop = true;
            Debug("Stoping ...");
            // Stop may arrive before timerOpen has fired, when can and SServer are still null.
            if (can != null) can.Stop();
            if (SServer != null) SServer.Close();
            Debug("Stoped");
        }

        public event EventDebug OnDebug;
        public void RaiseDebug(string msg)
        {
            if (OnDebug != null) OnDebug(msg);
        }


        /// <summary>
        /// Forwards to the instance event; nothing happens when no handler is subscribed.
        /// </summary>
        public static void Debug(string msg)
        {
            _servico.RaiseDebug(msg);
        }

        internal static void ShutdownAll()
        {
        }

        internal static void StopService()
        {
            // Stops this object's CAN and router work first, then the host service.
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }
        }

        /// <summary>
        /// Missing keys give an empty string and found values are lowercased, so callers must
        /// compare against lowercase text.
        /// </summary>
        private string AppConfig(string key)
        {
            string str = System.Configuration.ConfigurationManager.AppSettings.Get(key);
            if (str == null) return "";
            else return str.ToLower();
        }




        /// <summary>
        /// Notifications are dispatched before the reply is built and run on their own threads, so
        /// the reply does not wait for them. The third Access argument is an empty string.
        /// </summary>
        internal QuabeLor.Hardware.CAN.Cards.Results.CanAccessRequestResult RaiseCanRefeitorioRequest(QuabeLor.Hardware.CAN.Cards.Results.CanAccessRequest req)
        {
            _CanAccessRequestResult = null;

            QuabeLor.Business.Refeicoes.RefeicaoConsumoResult res = QuabeLor.Servers.Canteens.RefeitorioRequest.Request(req);
            SendRefeitorioNotifications(res, req);
            CanAccessRequestResult result = CanAccessRequestResult.Access(req, res, "");
            _CanAccessRequestResult = result;
            Log(req.ToTcpFrame(), EventLogEntryType.Information);
            Log(result.ToTcpFrame(), EventLogEntryType.Information);
            return result;
        }

        /// <summary>
        /// The reply is built from the decision's Permit, Valor and AccessTypes, stamped with the
        /// current Sige3AppBase.Now.
        /// </summary>
        internal CanAccessRequestResult RaiseCanAccessRequest(CanAccessRequest req)
        {
            _CanAccessRequestResult = null;

            QuabeLor.Business.ControloAcessos.Results.AccessResults res = QuabeLor.Servers.Access.AccessRequest.Request(req);
            SendAccessNotifications(res, req);
            CanAccessRequestResult result = CanAccessRequestResult.Access(req, res.Permit, res.Valor, Sige3AppBase.Now, res.AccessTypes);
            _CanAccessRequestResult = result;
            Log(req.ToTcpFrame(), EventLogEntryType.Information);
            Log(result.ToTcpFrame(), EventLogEntryType.Information);
            return result;
        }
        private void SendAccessNotifications(QuabeLor.Business.ControloAcessos.Results.AccessResults res, CanAccessRequest req)
        {
            // No notification is sent when the request or its card is missing.
            if (req == null) return;
            if (req.CanCard == null) return;
            foreach (Posto p in req.CanCard.Postos as PostoList)
            {
                // Each posto gets its own clone, so setting Posto for one thread does not change
                // the object the other threads read.
                QuabeLor.Business.ControloAcessos.Results.AccessResults r = res.Clone();
                r.Posto = p;
                this._t = new System.Threading.Thread(new ParameterizedThreadStart(SendAccessNotification));
                _t.Start(r);
            }
        }
        private void SendAccessNotification(object r)
        {
            QuabeLor.Business.ControloAcessos.Results.AccessResults res = r as QuabeLor.Business.ControloAcessos.Results.AccessResults;
            if (res == null) return;
            if (SServer == null) return;
            // The "A" prefix marks an access frame sent to that clone's posto.
            SServer.Send(res.Posto, "A" + res.ToFrame());
        }
        private System.Threading.Thread _t;

        /// <summary>
        /// Unlike the access path, one thread carries the result and the whole posto list, and
        /// sends to each posto in turn.
        /// </summary>
        private void SendRefeitorioNotifications(QuabeLor.Business.Refeicoes.RefeicaoConsumoResult res, CanAccessRequest req)
        {
            if (req == null) return;
            if (req.CanCard == null) return;
            if (res == null) return;
            Thread t;
            QuabeLor.Servers.Canteens.SendToResult r;
            QuabeLor.Business.Config.RedeSIGE.Postos.PostoList postos = req.CanCard.Postos as PostoList;
            r = new QuabeLor.Servers.Canteens.SendToResult(res, postos);
            t = new System.Threading.Thread(new ParameterizedThreadStart(SendRefeitorioNotification));
            t.Start(r);
        }
        private void SendRefeitorioNotification(object r)
        {
            QuabeLor.Servers.Canteens.SendToResult res = r as QuabeLor.Servers.Canteens.SendToResult;
            if (res == null) return;
            if (res.Postos.Count == 0) return;
            if (SServer == null) return;
            QuabeLor.Business.Refeicoes.RefeicaoConsumoResult ref1 = res.RefeicaoConsumoResult;
            if (ref1 == null) return;
            for (int i = 0; i < res.Postos.Count; i++)
            {
                // The "R" prefix marks a canteen consumption frame, sent to the postos in list
                // order.
                SServer.Send(res.Postos[i], "R" + ref1.ToFrame());
            }
        }
        /// <summary>
        /// As shown, Start only ever returns Ok.
        /// </summary>
        public enum StartResults
        {
            Ok,
            LicencaInvalida,
        }
        #endregion

        #region IMioService Members

        public ServiceBase CreateServiceBase()
        {
            // Registers this object as the shared instance and returns the host given to the
            // constructor, which may be null.
            _servico = this;
            return service;
        }

        #endregion
    }
}

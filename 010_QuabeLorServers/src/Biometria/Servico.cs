/*
 * Runs the biometric server as a staged startup driven by one-shot timers. Start arms a 20-second
 * timer whose handler starts the application base, waits until the application clock can be read,
 * and then arms a 15-second timer. That second timer builds the server list, opens the router
 * client when the "Notifica" setting is non-empty, starts every server thread and arms a 30-minute
 * watchdog. The watchdog ends the process when a server's last keep-alive is more than 30 minutes
 * old. Static fields hold the instance, the host ServiceBase and the router client, which the
 * static notification methods use from background threads to push access and canteen frames to
 * workstations.
 */
using QuabeLor.Applications;
using QuabeLor.Business.Biometria;
using QuabeLor.Emails;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Net;
using QuabeLor.Server;
using QuabeLor.Servers.Canteens;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.Timers;

namespace QuabeLor.Servers.Biometria
{
    public class Servico : Sige3.Business.Applications.Sige3AppSrvClient, QuabeLor.Applications.IMioService
    {
        /// <summary>
        /// Host ServiceBase given to the constructor; it is null when built through the
        /// parameterless constructor, and then StopService does nothing.
        /// </summary>
        private static ServiceBase service;
        /// <summary>
        /// Every constructor overwrites this, so the static Debug and StopService calls go to the
        /// most recently built instance.
        /// </summary>
        private static Servico _servico;
        private System.Timers.Timer tmr;
        private System.Timers.Timer WhatchDog;
        private System.Timers.Timer timerOpen;

        private List<ServiceThread> Servers;

        /// <summary>
        /// Stays null unless "Notifica" is set, and both send paths then return without sending
        /// anything.
        /// </summary>
        static Refeitório.SigeServer.RouterClient SSErver;

        public Servico()
            : this(null)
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

        /// <summary>
        /// Builds an instance with no host ServiceBase only if none has been constructed yet.
        /// </summary>
        static Servico GetServico()
        {
            if (_servico == null)
                _servico = new Servico();
            return _servico;
        }

        #region IAppSrv98 Members

        /// <summary>
        /// Returns Ok at once; the real startup runs 20 seconds later on a timer thread, so nothing
        /// is initialised when this returns.
        /// </summary>
        public Servico.StartResults Start()
        {
            tmr = new System.Timers.Timer(20 * 1000);
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(tmr_Elapsed);
            tmr.Enabled = true;

            return StartResults.Ok;
        }
        public void st()
        {

            this.Log("Test Start", EventLogEntryType.Information);

            Console.Beep();
            MioApplicationBase.Start();
            Console.Beep();

            // Reading Sige3AppBase.Now serves as a readiness check, retried every millisecond
            // until it stops throwing; it loops indefinitely if it never succeeds.
            bool b = false;
            while (!b)
            {
                try
                {
                    DateTime d = Sige3AppBase.Now;
                    b = true;
                }
                catch
                {
                    Thread.Sleep(1);
                    b = false;
                }
            }
            this.Log("Started", EventLogEntryType.Information);

            Open();
        }

        void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Timers repeat by default, so disabling first makes this startup run only once.
            tmr.Enabled = false;
            st();
        }
        public void Log(string msg, EventLogEntryType tipo)
        {

            try
            {
                QuabeLor.Applications.MioApplicationBase.Log(msg, tipo);
            }
            catch
            {
            }
        }

        #endregion
        private void Open()
        {

            timerOpen = new System.Timers.Timer(15000);
            timerOpen.Elapsed += new System.Timers.ElapsedEventHandler(timerOpen_Elapsed);
            timerOpen.Enabled = true;
        }

        void timerOpen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled first for the same reason, so InitAll and the server starts happen once.
            timerOpen.Enabled = false;
            InitAll();

            Servers.ForEach(p => p.Start());
            WhatchDog = new System.Timers.Timer(1000 * 60 * 30);
            WhatchDog.Elapsed += new System.Timers.ElapsedEventHandler(WhatchDog_Elapsed);
            WhatchDog.Enabled = true;
        }

        void WhatchDog_Elapsed(object sender, ElapsedEventArgs e)
        {
            WhatchDog.Enabled = false;
            bool good = false;
            foreach (var server in this.Servers)
            {
                ServiceBiometria2.Log("Check alive", EventLogEntryType.Information);
                // For example, with the last keep-alive at 10:00, a check at 10:31 compares 10:30
                // against 10:31 and treats the server as dead.
                if (server.Server.LastKeepAlive.AddMinutes(30) < DateTime.Now)
                {
                    ServiceBiometria2.Log("Server dead", EventLogEntryType.Error);
                    // A failed email is only logged; the process still exits with code 1 below.
                    if (EmailSend.EmSendNoThread("suporte@assistencia.example", "Biometria cliente: " + Licenca.Nome + " | " + Licenca.SYSID, "Serviço de biometria sem responder desde  " + server.Server.LastKeepAlive.ToString()).NotOk)
                    {
                        ServiceBiometria2.Log("Erro ao enviar email de notificação de erro", EventLogEntryType.Error);
                    }
                    ServiceBiometria2.Log("Server close", EventLogEntryType.Error);
                    Environment.Exit(1);
                    return;
                }
                else
                {
                    ServiceBiometria2.Log("Check alive ok", EventLogEntryType.Information);
                }
            }
            // The watchdog was disabled at the top so a slow check cannot overlap the next tick;
            // it is re-armed here for another 30 minutes.
            if (!good)
                WhatchDog.Enabled = true;
        }

        void InitAll()
        {

            // A new list is created on each call, so any earlier threads are no longer tracked.
            Servers = new List<ServiceThread>();


            string N = Sige3AppBase.Config.GetValueFromAppConfig("Notifica");
            if (!string.IsNullOrEmpty(N))
            {
                SSErver = new Refeitório.SigeServer.RouterClient();
                SSErver.Open();
            }
            AddServer<ServiceBiometria2>();
        }

        /// <summary>
        /// Wraps a fresh T in a ServiceThread; Servers must already exist, so this runs after
        /// InitAll creates the list.
        /// </summary>
        public void AddServer<T>() where T : IServer, new()
        {
            Servers.Add(new ServiceThread()
            {
                Server = new T()
            });
        }


        #region IAppSrv98 Members

        /// <summary>
        /// Null checks let this run before the delayed startup has created the servers, router
        /// client or watchdog.
        /// </summary>
        public void Stop()
        {
            Debug("Stoping ...");
            if (Servers != null)
                Servers.ForEach(p => p.Stop());
            if (SSErver != null)
                SSErver.Close();
            if (WhatchDog != null)
                WhatchDog.Enabled = false;
            Debug("Stoped");
        }
        #endregion

        public event Net.TCPServer2.EventDebug OnDebug;

        public void RaiseDebug(string msg)
        {
            if (OnDebug != null)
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
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }
        }
        /// <summary>
        /// Yields "" for a missing key and the lowercased value otherwise.
        /// </summary>
        private string AppConfig(string key)
        {
            string s = System.Configuration.ConfigurationManager.AppSettings.Get(key);
            if (s == null)
                return "";
            return s.ToLower();
        }

        #region Notifica

        public static void SendAccessNotifications(AccessResults res, BTerminal rede)
        {
            if (res == null)
                return;

            Thread t;
            foreach (Posto ps in rede.PostosAcessos)
            {
                // Each workstation gets its own clone, so the threads started below never share or
                // overwrite one Posto.
                AccessResults res2 = res.Clone();
                res2.Posto = ps;

                // One thread per workstation; a send that throws is swallowed, as on the
                // canteen path.
                t = new Thread(new ParameterizedThreadStart(SendNotification));
                t.Start(res2);
            }
        }

        static void SendNotification(object r)
        {
            AccessResults res = r as AccessResults;
            if (res == null)
                return;

            if (SSErver == null)
                return;
            try
            {
                // The "A" prefix marks the frame as an access result for the receiver.
                SSErver.Send(res.Posto, "A" + res.ToFrame());
            }
            catch
            {
            }
        }

        public static void SendRefeitorioNotifications(RefeicaoConsumoResult res, BTerminal rede, PostoList pl)
        {
            if (res == null)
                return;

            Thread t;

            // Bundles the result with its target workstations, because a ParameterizedThreadStart
            // accepts only one argument.
            SendToResult sr = new SendToResult(res, pl);

            t = new Thread(new ParameterizedThreadStart(SendNotificationRefeitorio));
            t.Start(sr);
        }

        static void SendNotificationRefeitorio(object r)
        {
            try
            {
                SendToResult sr = r as SendToResult;
                if (sr == null)
                    return;

                if (sr.Postos.Count == 0)
                    return;

                RefeicaoConsumoResult res = sr.RefeicaoConsumoResult;
                if (res == null)
                    return;

                if (SSErver == null)
                    return;

                // Sends run one after another on this single thread; the catch sits outside the
                // loop, so an exception on one workstation skips the remaining ones.
                for (int i = 0; i < sr.Postos.Count; i++)
                {
                    SSErver.Send(sr.Postos[i], "R" + res.ToFrame());
                }
            }
            catch
            {
            }
        }
        #endregion


        #region IMioService Members

        /// <summary>
        /// Registers this object as the static instance and returns the host given to the
        /// constructor, which may be null.
        /// </summary>
        public System.ServiceProcess.ServiceBase CreateServiceBase()
        {
            _servico = this;
            return service;
        }

        #endregion

        public enum StartResults
        {
            Ok = 0,
            LicencaInvalida = 1,
        }

    }
}

/*
 * Runs the access service: after a 20 second delay it starts the application and waits until the
 * business clock answers. Five seconds later it creates the turnstile networks, the router client
 * and the server threads, and opens them. Network handlers call the Raise methods, which decide
 * access through AccessRequest. The result then goes out, one thread per notification, to the
 * postos through the shared router client and, for traffic-light results, to the matching
 * turnstile networks. The current instance, the hosting ServiceBase and the router client are
 * static, so static methods reach them.
 */
#region

using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Net;
using QuabeLor.Server;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using QuabeLor.Applications;
using Timer = System.Timers.Timer;
using QuabeLor.Business.Config.RedeSIGE;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Hardware;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.MxReaders;
using static QuabeLor.Net.TCPServer2;
using QuabeLor.Types.Enums2;
using System.Linq;
using QuabeLor.Business.Cartoes;
using QuabeLor.Hardware.MXS;

#endregion

namespace QuabeLor.Servers.Access
{
    public class Servico : Sige3AppSrvClient, IMioService
    {


        /// <summary>
        /// Windows service host passed to the constructor; null when built with the default
        /// constructor, in which case StopService does nothing.
        /// </summary>
        private static ServiceBase service;
        /// <summary>
        /// Current instance, set by each constructor and by CreateServiceBase, so the last one set
        /// wins; static Debug and StopService go through it.
        /// </summary>
        private static Servico _servico;
        /// <summary>
        /// One-shot startup delay timer that leads to st.
        /// </summary>
        private Timer tmr;
        /// <summary>
        /// One-shot delay between st finishing and the networks being opened.
        /// </summary>
        private Timer timerOpen;
        private Torniquetes ethernets;
        /// <summary>
        /// Server threads started after the networks open; InitAll creates the list anew, so
        /// AddServer must be called after InitAll.
        /// </summary>
        private List<ServiceThread> Servers;

        public Servico() : this(null) { }

        private bool _stop = false;

        public Servico(ServiceBase service)
        {
            _servico = this;
            Servico.service = service;
        }

        public static Servico servico
        {
            get { return GetServico(); }
        }

        /// <summary>
        /// Creates an instance only when none exists yet.
        /// </summary>
        private static Servico GetServico()
        {
            if (_servico == null) _servico = new Servico();
            return _servico;
        }

        public enum StartResults
        {
            Ok,
            LicencaInvalida
        }

        /// <summary>
        /// Returns at once with Ok, the only value returned here; the real start runs on the timer
        /// thread 20 seconds later.
        /// </summary>
        public StartResults Start()
        {
            tmr = new Timer(20000);
            tmr.Elapsed += tmr_Elapsed;

            tmr.Enabled = true;

            return StartResults.Ok;
        }

        public void st()
        {
            this.Log("Test Start", EventLogEntryType.Information);

            Console.Beep();
            MioApplicationBase.Start();
            Console.Beep();

            bool done = false;

            // Retries every millisecond until reading Sige3AppBase.Now no longer throws, taken as
            // the sign that the application layer is ready; any exception counts as not ready.
            while (!done)
                try
                {
                    DateTime dt = Sige3AppBase.Now;
                    done = true;
                }
                catch
                {
                    Thread.Sleep(1);
                    done = false;
                }

            this.Log("Started", EventLogEntryType.Information);

           
            Open();
        }

       

        private void tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled first so the timer fires only once and st runs a single time.
            tmr.Enabled = false;

            st();
        }

        public void Log(string msg, EventLogEntryType tipo)
        {
            // Logging failures are swallowed so a log problem cannot stop the caller.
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
            timerOpen = new Timer(5000);
            timerOpen.Elapsed += timerOpen_Elapsed;
            timerOpen.Enabled = true;
        }
        private void timerOpen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // One-shot: disabled before initialising so the next tick does not start InitAll
            // again.
            timerOpen.Enabled = false;

            // Order matters: InitAll creates the list, the networks and the router client that the
            // next two lines use.
            InitAll();

            if (ethernets != null) ethernets.Open();
            Servers.ForEach(p => p.Start());
        }

        private void InitAll()
        {
            Servers = new List<ServiceThread>();

            ethernets = new Torniquetes(this);

            // Router client that carries frames to and from the postos; its OnFrame handler is
            // attached before Open is called.
            SSErver = new Refeitório.SigeServer.RouterClient();
            SSErver.OnFrame += new Refeitório.SigeServer.FrameRecebida(SServer_OnFrame);
            SSErver.Open();
        }

        private void SServer_OnFrame(string frame)
        {
            // Every frame is logged as a warning, even empty ones; then a frame starting with X
            // passes the rest to the turnstiles, so X12 sends 12 to ActivaAcessoPlaca.
            Log(frame, EventLogEntryType.Warning);
            if (string.IsNullOrEmpty(frame)) return;

            if (frame[0] == 'X')
            {
                ethernets.ActivaAcessoPlaca(frame.Substring(1));
            }
        }

        /// <summary>
        /// Needs Servers to exist, so it can only be used once InitAll has run.
        /// </summary>
        public void AddServer<T>() where T : IServer, new()
        {
            Servers.Add(
                  new ServiceThread()
                  {
                      Server = new T()
                  });
        }

        public void Stop()
        {
            // Each part is null-checked so Stop also works before the open timer has created them;
            // networks close first, then servers, then the router client.
            Debug("Stoping ...");

            if (ethernets != null) ethernets.Close();

            if (Servers != null) Servers.ForEach(p => p.Stop());

            if (SSErver != null) SSErver.Close();

            Debug("Stoped");
        }

        public event EventDebug OnDebug;

        public void RaiseDebug(string msg)
        {
            // Raised only when a handler is attached.
            if (OnDebug != null) OnDebug(msg);
        }

        public static void Debug(string msg)
        {
            // Goes through _servico, so a Servico must have been constructed first.
            _servico.RaiseDebug(msg);
        }

        internal static void ShutdownAll()
        {

        }

        internal static void StopService()
        {
            // Only acts when hosted as a Windows service; stops this instance's parts before
            // stopping the host.
            if (service != null)
            {
                _servico.Stop();
                service.Stop();
            }
        }

        /// <summary>
        /// A missing key gives an empty string and values are lowercased, so callers compare
        /// against lowercase text.
        /// </summary>
        private string AppConfig(string key)
        {
            var res = ConfigurationManager.AppSettings.Get(key);

            if (res == null) return "";
            return res.ToLower();
        }

        public static void SendAccessNotifications(AccessResults res, RedeEthernet rede)
        {
            if (res == null) return;

            // Each posto gets its own clone with Posto set and its own thread, so threads never
            // share one result object; the sends run in parallel and in no set order.
            foreach (Posto p in rede.PostosAcessos)
            {
                AccessResults res2 = res.Clone();
                res2.Posto = p;
                Thread t = new Thread(SendNotification);
                t.Start(res2);
            }
            // For a permitted access with a Chamada, the call's destination postos also get the
            // result, skipping any posto already in the network's list so none is sent twice.
            if (res.UserAccessResults != null && res.UserAccessResults.Chamada != null
                && res.UserAccessResults.Permit)
            {
                foreach (Posto p in res.UserAccessResults.Chamada.GetToPostoDestino())
                {
                    if (rede.PostosAcessos.IndexOfID(p.ID) >= 0) continue; // Ignora caso já foi notificado
                    AccessResults res2 = res.Clone();
                    res2.Posto = p;
                    Thread t = new Thread(SendNotification);
                    t.Start(res2);
                }
            }
        }

        public static void SendIdentificacaoNotifications(AccessResults res, RedeEthernet rede)
        {
            if (res == null) return;
            // For each person accompanied by the identified user, a new open Chamada (Finalizado
            // 0) is stored at this access point with the current time; only when the insert
            // returns a positive value are its destination postos notified, and a failed insert is
            // logged while the loop goes on.
            AcessosAcompanhadosList acompanhados = new AcessosAcompanhadosList(Sige3AppBase.Database);
            acompanhados.SelectByUtilizadorAcompanhante(Utilizador.GetByID(res.Ut.UtilizadorID));
            foreach (AcessosAcompanhados acesso in acompanhados)
            {
                Chamada chamada = new Chamada(Sige3AppBase.Database); //acompanhado
                chamada.refAcompanhado = acesso.refUtilizadorAcompanhado;
                chamada.refAcompanhante = acesso.refUtilizadorAcompanhante;
                chamada.refAcessoPonto = res.AcessoPonto.ID;
                chamada.Finalizado = 0;
                chamada.DataChamada = Sige3AppBase.Now;

                if (chamada.Insert() > 0)
                {
                    PostoList list = chamada.GetToPostoDestino();
                    foreach (Posto p in list)
                    {
                        AccessResults res2 = AccessResults.AcompanhadoResult(chamada);
                        res2.Posto = p;
                        Thread t = new Thread(SendIdentificacaoNotification);
                        t.Start(res2);
                    }
                }
                else
                    MioApplicationBase.Log(chamada.ErrorMsg(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Biometric terminal variant: only the terminal's postos, with no Chamada step.
        /// </summary>
        public static void SendAccessNotifications(AccessResults res, QuabeLor.Business.Biometria.BTerminal rede)
        {
            if (res == null) return;
            foreach (Posto p in rede.PostosAcessos)
            {
                AccessResults res2 = res.Clone();
                res2.Posto = p;
                Thread t = new Thread(SendNotification);
                t.Start(res2);
            }
        }


        /// <summary>
        /// Serialises identification sends only; plain access sends run unlocked.
        /// </summary>
        private static readonly object lacesso = new object();

        private static void SendNotification(object r)
        {
            AccessResults res = r as AccessResults;

            if (res == null) return;
            if (SSErver == null) return;

            // Access frames are A followed by the result frame; nothing is sent before the router
            // client exists.
            SSErver.Send(res.Posto, "A" + res.ToFrame());
        }

        private static void SendIdentificacaoNotification(object r)
        {
            lock (lacesso)
            {
                AccessResults res = r as AccessResults;

                if (res == null) return;
                if (SSErver == null) return;

                // Identification frames carry the call ID between bars, so Chamada ID 42 gives
                // I|42| followed by the result frame.
                SSErver.Send(res.Posto, "I|" + res.chamada.ID + "|" + res.ToFrame());
            }

        }

        /// <summary>
        /// Errors are logged, not thrown: if the request itself fails null is returned, but if only
        /// a notification fails the result already computed is still returned.
        /// </summary>
        internal AccessResults Raise(MsgAccess msg, RedeEthernet _redeethernet)
        {
            AccessResults res = null;

            try
            {
                res = AccessRequest.Request(msg, _redeethernet);
                SendAccessNotifications(res, _redeethernet);

                SendSemaforoNotification(res);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Erro a ver acessos: " + ex.ToString());
            }

            return res;
        }

        /// <summary>
        /// Reports an unreadable read to the postos and traffic lights without any card lookup.
        /// </summary>
        internal AccessResults RaiseInvalid(RedeEthernet _redeethernet)
        {
            AccessResults res = null;

            try
            {
                res = AccessRequest.RegisterInvalid(_redeethernet);

                SendAccessNotifications(res, _redeethernet);

                SendSemaforoNotification(res);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Erro a ver acessos: " + ex.ToString());
            }

            return res;
        }

        /// <summary>
        /// Identification errors are logged, and the returned result is then null or the result
        /// computed before the failure.
        /// </summary>
        internal AccessResults RaiseIdentificacaoRequest(MsgAccess msg, RedeEthernet _redeethernet)
        {
            AccessResults res = null;

            try
            {
                res = AccessRequest.RequestIdentificacao(msg, _redeethernet);
                SendIdentificacaoNotifications(res, _redeethernet);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Erro ao identificar cartão: " + ex.ToString());
            }

            return res;
        }

        /// <summary>
        /// Results with SemaforoTipos.Nenhum need no traffic-light message; the others are sent on
        /// a separate thread.
        /// </summary>
        private void SendSemaforoNotification(AccessResults res)
        {
            if (res == null) return;
            if (res.SemaforoTipos == SemaforoTipos.Nenhum) return;

            Thread t = new Thread(SemaforoNotification);
            t.Start(res);
        }

        private void SemaforoNotification(object r)
        {
            AccessResults res = r as AccessResults;

            if (res == null) return;
            if (res.AcessoPonto == null) return;
            if (res.AcessoPonto.Local == null) return;
            RedeEthernetList list = res.AcessoPonto.Local.RedesEthernet;
            // Sends the light state to each turnstile network that belongs to the access point's
            // local, matched by network ID.
            for (int n = 0; n < ethernets.Count; n++)
            {
                if (list.IndexOfID(ethernets[n].GetRedeID()) != -1)
                {
                    ethernets[n].SendMessage(res.SemaforoTipos);
                }
            }

        }

        /// <summary>
        /// Makes this instance the current one and returns the host given to its constructor.
        /// </summary>
        public ServiceBase CreateServiceBase()
        {
            _servico = this;
            return service;
        }


        /// <summary>
        /// Shared by all static send methods; null until InitAll runs.
        /// </summary>
        private static Refeitório.SigeServer.RouterClient SSErver;


        /// <summary>
        /// No try/catch here, so lookup or notification errors reach the caller; the returned value
        /// carries the permit flag, value, current time and direction back to the MXS board.
        /// </summary>
        internal CanAccessRequestResult RaiseAcessMXSRequest(CanAccessRequest msg, RedeEthernet _terminal)
        {
            var accessresult = AccessRequest.RequestMXS(msg);
            SendAccessNotifications(accessresult, _terminal);

            return CanAccessRequestResult.Access(msg, accessresult.Permit
                                                     , accessresult.Valor,
                                                     Sige3AppBase.Now, accessresult.AccessTypes);
        }

        internal void RaiseRemoveAccess(RedeEthernet _terminal)
        {
            // Asks the database for the last access at this terminal's access point for this
            // computer; a null or DBNull answer means there is nothing to report.
            var lastAccessPonto = Sige3AppBase.Database.PropertiesProvider.AlterLasAccessPonto(_terminal.refAcessoPonto,
                                                                            Sige3AppBase.Info.Computer.ID);
            if (lastAccessPonto == null
                || lastAccessPonto.GetType() == typeof(DBNull)) return;

            long id = Convert.ToInt64(lastAccessPonto);

            UtilizadorAcesso userAcess = new UtilizadorAcesso(Sige3AppBase.Database);
            // When that access record is found, it is rebuilt as a result and sent to the
            // terminal's postos.
            if (userAcess.Select(id))
            {
                SendAccessNotifications(new AccessResults(userAcess), _terminal);
            }
        }
    }
}

/*
 * Hosts the biometric service. Start loads the terminals, keeps those whose refPosto equals the
 * ServiceID from the app config (all of them when that value is empty or fails to parse), and
 * creates and starts a ServerBiometria2 for each. It then starts a polling timer. Each tick, under
 * a static lock, either dispatches pending priority transfers to their terminals or, when there
 * are none, runs one cycle of one terminal in round-robin order. After each full pass, the monitor
 * lines gathered so far are emailed and cleared.
 */
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Biometria;
using QuabeLor.Emails;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Servers;
using QuabeLor.Server;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using NLog;
using System.Diagnostics;

namespace QuabeLor.Servers.Biometria
{
    public class ServiceBiometria2 : IServer
    {
        static Logger LogN = LogManager.GetCurrentClassLogger();
        string sid = "";
        static long serviceid = 0;
        List<ServerBiometria2> bios;

        int conta = 0;

        System.Timers.Timer timerpooling;
        /// <summary>
        /// Shared across the process and read by ProcessaMonitor, which emails its contents and
        /// replaces it with a new list.
        /// </summary>
        public static List<string> ListaMonitor = new List<string>();
        public bool Start()
        {
            bool r = false;
            bios = new List<ServerBiometria2>();

            BTerminalList lista = new BTerminalList(Sige3AppBase.Database);
            lista.SelectAll();
            MioApplicationBase.Log("ServiceBiometria2 | Start | Nº terminais: " + lista.Count);


            try
            {
                // An empty value or a parse exception leaves r false, so the terminal list is not
                // filtered. serviceid then keeps its current static value, 0 at first.
                sid = Sige3AppBase.Config.GetValueFromAppConfig("ServiceID");
                if (!string.IsNullOrEmpty(sid))
                {
                    serviceid = long.Parse(sid);
                    r = true;
                }
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("ServiceBiometria2 | Start | " + ex.Message);
                r = false;
            }

            MioApplicationBase.Log("ServiceBiometria2 | Start | Nº serviço: " + serviceid);

            if (r)
                lista.Filter(p => p.refPosto == serviceid);
            MioApplicationBase.Log("ServiceBiometria2 | Start | Nº terminais do serviço: " + lista.Count);

            Log("ServiceBiometria2 | Start | Iniciar serviço");


            foreach (var c in lista)
            {

                // Called for each terminal before its server starts.
                QuabeLor.Business.Biometria.Terminais.CreateUpdates.GetForcedDataActualizacoes(c.TerminalID);
                ServerBiometria2 bs = new ServerBiometria2(c);
                bios.Add(bs);
                bs.Start();
                Log("ServiceBiometria2 | Start | Arranquei terminal: " + c.IP, EventLogEntryType.SuccessAudit);

            }
            // The timer starts only when at least one terminal belongs to this service. Otherwise
            // Start still returns true, with nothing polling.
            if (bios.Count > 0)
                StartPooling();
            bool b = true;
            
            return b;
        }


        public DateTime LastKeepAlive { get { return _LastKeepAlive; } }
        private DateTime _LastKeepAlive;


        private void StartPooling()
        {
            // System.Timers.Timer takes its interval in milliseconds, so PoolingBio is read in
            // that unit.
            timerpooling = new System.Timers.Timer(MioApplication.Params.PoolingBio);
            timerpooling.Elapsed += new ElapsedEventHandler(timerpooling_Elapsed);
            timerpooling.Enabled = true;
        }

        void timerpooling_Elapsed(object sender, ElapsedEventArgs e)
        {

            try
            {
                // The timer is disabled for the whole tick and re-enabled in finally, so a slow
                // cycle never overlaps the next tick even if it throws.
                timerpooling.Enabled = false;
                if (bios.Count > 0)
                {
                    lock (lockprocessamento)
                    {

                        // Updated on every tick that has terminals, before any processing, so it
                        // marks when a tick started, not whether it succeeded.
                        this._LastKeepAlive = DateTime.Now;

                        BTerminalTransferList bl = PesquisaEntradasPrioritarias(bios);
                        // Priority transfers take the whole tick. Ticks spent on them do not
                        // advance the round-robin index, so normal cycles pause while entries are
                        // pending.
                        if (bl.Count == 0)
                        {

                            ProcessaCiclo();
                        }
                        else
                        {

                            foreach (BTerminalTransfer tr in bl)
                            {

                                ServerBiometria2 bs = ExistsInBios(bios, tr.refTerminal);

                                if (bs != null)
                                    bs.EntradaPrioritaria(tr);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Log("ServiceBiometria2 | timerpooling_Elapsed | " + ex.ToString(), EventLogEntryType.Error);
            }
            finally
            {
                timerpooling.Enabled = true; // reset enabled
            }
        }

        private void ProcessaCiclo()
        {
            try
            {
                // Round-robin over bios. With 3 terminals, ticks run terminals 0, 1, 2. On the
                // fourth tick conta is 3, so it wraps to 0, ProcessaMonitor runs, and terminal 0
                // runs again.
                if (conta >= bios.Count)
                {
                    conta = 0;
                    ProcessaMonitor();
                }

                bios[conta].RunCicle();
                conta++;
            }
            catch (Exception ex)
            {
                Log("ServiceBiometria2 | ProcessaCiclo | " + ex.ToString(), EventLogEntryType.Error);
            }
        }

        static object lockprocessamento = new object();
        private void ProcessaMonitor()
        {
            if (ListaMonitor.Count > 0)
            {
                string str = string.Join("\n", ListaMonitor.ToArray());
                // Sends the joined monitor lines with the licence name and SYSID in the subject.
                // The list is replaced only after the send returns.
                EmailSend.EmSendNoThread("suporte@vendor.example", "Biometria cliente: " + Licenca.Nome + " | " + Licenca.SYSID, "Serviço de biometria informação de monitorização: \n\n" + str, null);
                ListaMonitor = new List<string>();
            }
        }

        /// <summary>
        /// Returns only the priority rows whose refTerminal matches a terminal managed by this
        /// instance. On any error it returns an empty list, so the tick falls back to a normal
        /// cycle.
        /// </summary>
        private BTerminalTransferList PesquisaEntradasPrioritarias(List<ServerBiometria2> bios)
        {
            try
            {
                BTerminalTransferList ret = new BTerminalTransferList(Sige3AppBase.Database);
                BTerminalTransferList lista = new BTerminalTransferList(Sige3AppBase.Database);
                lista.SelectRowByPrioritario();
                foreach (BTerminalTransfer tr in lista)
                {

                    ServerBiometria2 bs = ExistsInBios(bios, tr.refTerminal);
                    if (bs != null)
                        ret.Add(tr);
                }
                

                return ret;
            }
            catch (Exception ex)
            {

                Log("ServiceBiometria2 | PesquisaEntradasPrioritarias | " + ex.ToString(), EventLogEntryType.Error);
                return new BTerminalTransferList(Sige3AppBase.Database);
            }
        }

        /// <summary>
        /// Linear search comparing each server's TerminalID with p. Returns the first match, or
        /// null when none matches.
        /// </summary>
        private ServerBiometria2 ExistsInBios(List<ServerBiometria2> bios, long p)
        {
            try
            {
                foreach (var b in bios)
                {
                    if (b.TerminalID == p)
                        return b;
                }
                return null;
            }
            catch (Exception ex)
            {
                Log("ServiceBiometria2 | ExistsInBios | " + ex.ToString(), EventLogEntryType.Error);
                return null;
            }
        }

        /// <summary>
        /// Disables the timer before stopping each terminal server. Any exception is swallowed so
        /// shutdown continues.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (timerpooling != null)
                    timerpooling.Enabled = false;
                if (bios != null)
                    bios.ForEach(p => { p.Stop(); });
            }
            catch
            {
            }

        }

        public static void Log(string msg)
        {
            Log(msg, EventLogEntryType.Information);
        }

        /// <summary>
        /// Maps event-log types to NLog levels: Error and FailureAudit to Error, Information to
        /// Debug, Warning to Warn, and SuccessAudit and anything else to Trace. Every message is
        /// also written to the custom application log, tagged with the service id.
        /// </summary>
        public static void Log(string msg, EventLogEntryType type)
        {
            switch (type)
            {
                case EventLogEntryType.Error:
                    LogN.Error(msg);
                    break;
                case EventLogEntryType.FailureAudit:
                    LogN.Error(msg);
                    break;
                case EventLogEntryType.Information:
                    LogN.Debug(msg);
                    break;
                case EventLogEntryType.SuccessAudit:
                    LogN.Trace(msg);
                    break;
                case EventLogEntryType.Warning:
                    LogN.Warn(msg);
                    break;
                default:
                    LogN.Trace(msg);
                    break;
            }

            MioApplicationBase.LogCustom(serviceid.ToString() + " - QuabeLor Biometria", msg, type);
        }

        public bool Start(string[] prms)
        {
            return Start();
        }
    }
}

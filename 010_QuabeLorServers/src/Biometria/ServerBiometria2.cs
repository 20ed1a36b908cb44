/*
 * Drives one biometric terminal for the polling service. The constructor wraps the terminal record
 * in a TerminalSuprema session. Start resets per-terminal state and, for terminals without
 * TrabalhaOnline, opens a lasting connection and subscribes to its access and canteen events. The
 * service calls RunCicle repeatedly: each call checks or restores the link, then pushes pending
 * transfers or imports logs, and swaps those two roles once every _contamax cycles. TrabalhaOnline
 * terminals get a fresh connection for each cycle or priority entry, closed at the end. Hardware
 * access and canteen events become notifications through Servico, using the posts split by Acessos
 * and Consumos.
 */
using QuabeLor.Business;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Biometria.enums;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Servers.Canteens;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using QuabeLor.Types.Enums2;
namespace QuabeLor.Servers.Biometria
{
    public class ServerBiometria2
    {
        public delegate void EventAccessOnline(AccessResults ua, BTerminal item);
        private EventAccessOnline _onAccess;
        public event EventAccessOnline onAccess
        {
            add { _onAccess += value; }
            remove { _onAccess -= value; }
        }

        /// <summary>
        /// Invokes every subscribed handler with this server's terminal record, and returns false
        /// whether or not any handler is attached.
        /// </summary>
        protected bool RaiseAccess(AccessResults ua)
        {
            if (_onAccess != null)
                _onAccess(ua, Item);
            return false;
        }



        public delegate void EventAccessRefeitorioOnline(RefeicaoConsumoResult res, BTerminal item);
        private EventAccessRefeitorioOnline _onAccessRefeitorio;
        public event EventAccessRefeitorioOnline onAccessRefeitorio
        {
            add { _onAccessRefeitorio += value; }
            remove { _onAccessRefeitorio -= value; }
        }

        protected bool RaiseAccessRefeitorio(RefeicaoConsumoResult res)
        {
            if (_onAccessRefeitorio != null)
                _onAccessRefeitorio(res, Item);
            return false;
        }

        /// <summary>
        /// Set in Start when the terminal has at least one access or canteen post. It gates
        /// notifications and also picks which operation RunCicle runs on normal cycles.
        /// </summary>
        private bool _SendNotifications = false;
        private PostoList _acessos;
        private PostoList _consumos;
        private void Hard_onAccessRefeitorioOnline(Business.Cartoes.Cartao cartao, RefeitorioList refeitorios, TipoVerificacoes tipoverificacoes)
        {
            if (_item.PostosRefeitorio.Count == 0) return;
            RefeicaoConsumoResult res = RefeitorioRequest.RefeicaoConsumir(cartao, refeitorios, tipoverificacoes);
            RaiseAccessRefeitorio(res);
        }

        private void Hard_onAccessOnline(AccessResults ua)
        {
            RaiseAccess(ua);
        }

        /// <summary>
        /// Canteen posts of this terminal whose IDs appear in the RefeitorioPostosControloAcessos
        /// parameter, kept in parameter order; IDs not among the terminal's posts are skipped.
        /// Built on first use and cached for the object's lifetime, so later parameter changes are
        /// not seen.
        /// </summary>
        private PostoList Acessos
        {
            get
            {
                if (_acessos != null)
                    return _acessos;

                _acessos = new PostoList(Sige3AppBase.Database);
                List<long> pks = MioApplication.SIGE.Refeitorio.Params.RefeitorioPostosControloAcessos;
                for (int i = 0; i < pks.Count; i++)
                {
                    int id = _item.PostosRefeitorio.IndexOfID(pks[i]);
                    if (id == -1)
                        continue;
                    _acessos.Add(_item.PostosRefeitorio[id]);
                }
                return _acessos;
            }
        }
        /// <summary>
        /// Complement of Acessos: all canteen posts of the terminal minus those listed in
        /// RefeitorioPostosControloAcessos. Built on first use and cached like Acessos.
        /// </summary>
        private PostoList Consumos
        {
            get
            {
                if (_consumos != null)
                    return _consumos;

                _consumos = new PostoList(Sige3AppBase.Database);
                _consumos.AddRange(_item.PostosRefeitorio);
                List<long> pks = MioApplication.SIGE.Refeitorio.Params.RefeitorioPostosControloAcessos;
                for (int i = 0; i < pks.Count; i++)
                {
                    int id = _consumos.IndexOfID(pks[i]);
                    if (id == -1)
                        continue;
                    _consumos.RemoveAt(id);
                }
                return _consumos;
            }
        }

        /// <summary>
        /// Handler for canteen events from the hardware. It records the consumption through
        /// RefeitorioRequest and sends notifications only when the result's date equals the current
        /// application date per MioCompare.Dates.
        /// </summary>
        private void Hard_onAccessRefeitorio(Business.Cartoes.Cartao cartao, RefeitorioList refeitorios, TipoVerificacoes tipoverificacoes)
        {
            if (!_SendNotifications || _item.PostosRefeitorio.Count == 0) return;
            RefeicaoConsumoResult res = RefeitorioRequest.RefeicaoConsumir(cartao, refeitorios, tipoverificacoes);
            if (MioCompare.Dates(Sige3AppBase.Now, res.Data) == 0)
            {
                // Card-or-biometrics verifications notify the access-control posts; every other
                // verification type notifies the consumption posts.
                if (tipoverificacoes == TipoVerificacoes.CartaoOuBiometria)
                    Servico.SendRefeitorioNotifications(res, _item, Acessos);
                else
                    Servico.SendRefeitorioNotifications(res, _item, Consumos);
            }
        }

        /// <summary>
        /// Handler for access events; nothing is sent when the terminal has no access posts.
        /// </summary>
        private void Hard_onAccess(AccessResults ua)
        {
            if (!_SendNotifications || _item.PostosAcessos.Count == 0) return;
            Servico.SendAccessNotifications(ua, _item);
        }


        private TerminalSuprema _hardware;
        private CicloValidacaoList _cv;
        private BTerminal _item;

        public DateTime? ForceStop { get; set; } = null;

        /// <summary>
        /// _contamax is the number of cycles between role swaps and is reloaded in Start; conta
        /// counts cycles since the last swap.
        /// </summary>
        private int _contamax = 100, conta = 0;

        public BTerminal Item { get { return _item; } }
        /// <summary>
        /// Returns 0 while there is no hardware session or no device object.
        /// </summary>
        public uint deviceID { get { if (_hardware != null && _hardware.Hard != null) { return _hardware.Hard.DeviceID; } return 0; } }
        public int deviceType { get { if (_hardware != null && _hardware.Hard != null) { return _hardware.Hard.deviceType; } return 0; } }
        public long TerminalID { get { if (Item == null) return 0; return Item.TerminalID; } }
        /// <summary>
        /// Consecutive failed connection checks in RunCicle; reconnection is tried once this passes
        /// 5 or SearchNetwork succeeds.
        /// </summary>
        int retries = 0;
        public ServerBiometria2(BTerminal b)
        {
            _item = b;
            _hardware = new TerminalSuprema(_item.IP, _item.Porto, _item.Tipo, _item, this);
        }

        /// <summary>
        /// Fields are not zero-padded, so a month of 3 and a minute of 7 appear as "3" and "7".
        /// </summary>
        private string LogDate(DateTime d)
        {
            return d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString() + " " + d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString();
        }
        public void Start()
        {
            try
            {
                ServiceBiometria2.Log("ServerBiometria2 | Start | " + _item.Nome + " " + _item.IP + " -> Início");
                conta = 0;
                _cv = new CicloValidacaoList();
                _contamax = MioApplication.Params.ContaMaxBio;
                // A configured value below 2 is replaced by 10, so a 0 or 1 setting cannot make
                // every cycle a swap cycle.
                if (_contamax < 2) _contamax = 10;

                if (_item.PostosAcessos.Count > 0 || _item.PostosRefeitorio.Count > 0)
                {
                    _SendNotifications = true;
                }

                _cv.Add(new CicloValidacao(DateTime.Now, _item.TerminalID));
                // Only terminals without TrabalhaOnline keep a connection open from here on.
                // TrabalhaOnline terminals connect inside RunCicle and EntradaPrioritaria.
                if (!_item.TrabalhaOnline)
                {
                    _hardware.Connect();// ligar ao hardware
                    _hardware.Hard.onAccess += Hard_onAccess;
                    _hardware.Hard.onAccessRefeitorio += Hard_onAccessRefeitorio;
                }
                // Setting a date far in the past makes the first RunCicle see more than 30 minutes
                // elapsed, so the terminal clock is synced on the first successful cycle.
                _olddata = new DateTime(2000, 1, 1);
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | Start | " + _item.Nome + " " + _item.IP + " -> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                ServiceBiometria2.Log("ServerBiometria2 | Start | " + _item.Nome + " " + _item.IP + " -> Fim");
            }
        }

        public void Stop()
        {
            try
            {
                ServiceBiometria2.Log("ServerBiometria2 | Stop | " + _item.Nome + " " + _item.IP + " -> Início");
                if (_hardware != null)
                    _hardware.Close(); // Close the session
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | Stop | " + _item.Nome + " " + _item.IP + " -> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                ServiceBiometria2.Log("ServerBiometria2 | Stop | " + _item.Nome + " " + _item.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Runs one priority transfer out of the normal cycle order. For TrabalhaOnline terminals,
        /// every transfer type except ActualizarLigacao and LimparTerminal gets its own new
        /// connection, closed afterwards. Those two types, and all transfers of other terminals,
        /// use the current _hardware session. A failed connect returns silently, and exceptions are
        /// only logged.
        /// </summary>
        internal void EntradaPrioritaria(BTerminalTransfer tr)
        {
            try
            {
                if (_item.TrabalhaOnline && tr.Tipo != TransferTipos.ActualizarLigacao && tr.Tipo != TransferTipos.LimparTerminal )
                {
                    _hardware = new TerminalSuprema(_item.IP, _item.Porto, _item.Tipo, _item, this);
                    if (!_hardware.Connect())// ligar ao hardware
                        return; // se não contacta cai fora
                }

                _hardware.EntradaPrioritaria(tr);

                if (_item.TrabalhaOnline && tr.Tipo != TransferTipos.ActualizarLigacao && tr.Tipo != TransferTipos.LimparTerminal)
                {
                    _hardware.Close(); // fechar ligação
                }

            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | EntradaPrioritaria | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
            }
        }

        private DateTime _olddata;
        private DateTime _olddatalista;
        private DateTime? _olddatalogs;

        // funcionamento offline
        public void RunCicle()
        {
            try
            {
                ResultBIO<bool> ok = _hardware.Hard.CheckConnection();
                if (!ok.Ok)
                {
                    ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> Sem ligação ao terminal");
                    retries++;
                    // Reconnection happens when retries exceed 5 (the sixth failure in a row) or
                    // SearchNetwork returns true. Otherwise the cycle ends early without
                    // incrementing conta.
                    if (retries > 5 || _hardware.Hard.SearchNetwork())
                    {
                        retries = 0;
                        // A TrabalhaOnline terminal only has its retries reset here, then
                        // continues into the main block, which creates a new connection anyway.
                        if (!_item.TrabalhaOnline)
                        {
                            ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> tentativa de ligação.");
                            _hardware.Hard.DisConnect();
                            // A new TerminalSuprema replaces the old one, so the event handlers
                            // must be attached again to the new Hard object below.
                            _hardware = new TerminalSuprema(_item.IP, _item.Porto, _item.Tipo, _item, this);

                            if (!_hardware.Connect())// ligar ao hardware
                            {
                                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> não foi possível ligar ao terminal.");
                                return; // se não contacta cai fora
                            }
                            _hardware.Hard.onAccess += Hard_onAccess;
                            _hardware.Hard.onAccessRefeitorio += Hard_onAccessRefeitorio;
                        }

                    }
                    else
                    {
                        ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> não existe ligação | Retries: " + retries);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> reconnect erro: " + ex.ToString(), EventLogEntryType.Error);
                return; // se não contacta cai fora
            }

            try
            {
                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | " + _item.Nome + " " + _item.IP + " -> Início.");
                if (_item.TrabalhaOnline)
                    _hardware = new TerminalSuprema(_item.IP, _item.Porto, _item.Tipo, _item, this);

                // While ForceStop holds a future time the whole terminal work is skipped, but
                // conta still advances at the end of the call.
                if (ForceStop == null || ForceStop.Value < DateTime.Now)
                {
                    if (_item.TrabalhaOnline)
                    {
                        _hardware.Connect();// ligar ao hardware
                        _hardware.Hard.onAccess += Hard_onAccess;
                        _hardware.Hard.onAccessRefeitorio += Hard_onAccessRefeitorio;
                    }

                    BActualizar ba = BActualizarList.GetByTerminal(_hardware.BTerminal.ID);
                    // Only the day-of-month is compared, so the users are refreshed whenever the
                    // stored day number differs from today's.
                    if (MioApplication.Params.RefreshUsersTerminal && ba.RefreshutilizadoresUPD.Day != Sige3AppBase.Now.Day)
                    {
                        _hardware.RefreshUsersTerminal();
                        ba.RefreshutilizadoresUPD = Sige3AppBase.Now;
                        ba.Update();
                    }


                    if (_hardware.Hard.CanExecuteMethod)
                    {

                        // This local is the transfer batch size passed to TransferToTerminal,
                        // chosen by terminal version. It is separate from the field _contamax,
                        // which counts cycles.
                        int contamax = 0;
                        if (_hardware.BTerminal.IsV2)
                            contamax = MioApplication.Params.TransferenciasCicloV2;
                        else
                            contamax = MioApplication.Params.TransferenciasCicloV1;

                        // Normal cycle: terminals without posts get transfers pushed, and
                        // terminals with posts have their logs imported. On swap cycles (conta ≥
                        // _contamax) the opposite operation runs. Example with _contamax = 10: the
                        // first ten calls (conta 0–9) are normal and the eleventh swaps. conta is
                        // then reset to 0 and incremented to 1, so later swaps come every tenth
                        // call.
                        if (conta < _contamax)
                        {
                            if (!_SendNotifications)
                            {
                                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Exportar para o terminal: " + _item.Nome + " " + _item.IP + " -> Início");
                                _hardware.TransferToTerminal(contamax);
                                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Exportar para o terminal: " + _item.Nome + " " + _item.IP + " -> Fim");
                            }
                            else
                            {
                                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Importar logs do terminal: " + _item.Nome + " " + _item.IP + " -> Início");
                                _hardware.ProcessarLogs(_SendNotifications);
                                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Importar logs do terminal: " + _item.Nome + " " + _item.IP + " -> Fim");
                            }

                        }
                        else
                        {
                            if (_SendNotifications)
                                _hardware.TransferToTerminal(contamax);
                            else
                                _hardware.ProcessarLogs(_SendNotifications);
                        }

                        // envia info para o ecrã do terminal
                        if (conta >= _contamax)
                        {
                            // Screen messages are sent only on swap cycles, and only for
                            // SupremaRFIDV2 terminals.
                            if (_hardware.Tipo == BioTerminalTipos.SupremaRFIDV2)
                            {
                                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> mensagens para o terminal ");
                                _hardware.MensagensUtilizador();
                                _hardware.Mensagens();
                            }


                        }
                        // t2 is the negation of t1, so together they test whether the absolute gap
                        // exceeds 30 minutes. This also catches a system clock moved backwards.
                        var t1 = DateTime.Now - _olddata;
                        var t2 = _olddata - DateTime.Now;

                        if (t1.TotalMinutes > 30 || t2.TotalMinutes > 30)
                        {
                            ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Actualizar data do terminal: " + _item.Nome + " " + _item.IP + " -> Início");
                            _hardware.Hard.ActualizarHora(true);
                            ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Actualizar data do terminal: " + _item.Nome + " " + _item.IP + " -> Fim");
                        }




                        // se executou o método
                        if (_hardware.Hard.CanExecuteMethod)
                            _olddata = DateTime.Now;

                    }
                    if (_item.TrabalhaOnline)
                    {
                        ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> close connection", EventLogEntryType.Information);
                        _hardware.Close();
                    }
                }
                // Resetting happens after the swap cycle ran, and conta++ below then brings it to
                // 1.
                if (conta >= _contamax)
                    conta = 0;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | RunCicle | Terminal: " + _item.IP + " -> ciclo erro: " + ex.ToString(), EventLogEntryType.Error);
                // On an error, TrabalhaOnline terminals have their per-cycle connection closed, so
                // it is not left open until the next cycle.
                if (_item.TrabalhaOnline && _hardware != null) _hardware.Close();
            }
            conta++;
            ServiceBiometria2.Log("ServerBiometria2 | RunCicle | " + _item.Nome + " " + _item.IP + " -> Fim", EventLogEntryType.Warning);
        }
    }
}

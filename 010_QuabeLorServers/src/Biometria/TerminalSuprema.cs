/*
 * Drives one biometric access terminal from the server. It picks a hardware wrapper by terminal
 * type and connects it, except for terminals that work online, and records online/offline
 * transitions. It then works through transfer rows queued in the database. Scheduled work runs
 * through TransferToTerminal, which sends the access configuration via TransferAccess and then
 * users in batches of ten via TransferUser. EntradaPrioritaria runs a single queued command at
 * once, such as connect, disconnect, reset, open door, export or import. Queued rows are marked
 * transferred, not transferred or Duplicado, and until Connect creates the wrapper held in hard it
 * is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using System.Diagnostics;
using QuabeLor.Strings;
using System.Runtime.InteropServices;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Biometria.Terminais;
using enums = QuabeLor.Business.Biometria.enums;

namespace QuabeLor.Servers.Biometria
{
    /// <summary>
    /// Holds the connection details and hardware wrapper for one terminal, and keeps the
    /// ServerBiometria2 passed in so the connection commands can set its ForceStop value.
    /// </summary>
    public class TerminalSuprema
    {
        /// <summary>
        /// _ip and _porto are only used when Connect builds the hardware wrapper, where the port is
        /// cast to short, so it must not exceed 32767.
        /// </summary>
        private string _ip;
        private int _porto;
        private ServerBiometria2 _parent;

        private ResultBIO<bool> res;
        private BTerminal _bterminal;
        private BioTerminalTipos _tipo;
        public BTerminal BTerminal
        {
            get { return _bterminal; }
        }
        public BioTerminalTipos Tipo
        {
            get { return _tipo; }
        }
        /// <summary>
        /// Hardware wrapper chosen by Connect from the terminal type. Every terminal operation
        /// below goes through it, so it must exist before any of them run.
        /// </summary>
        private BioBase hard;

        public BioBase Hard
        {
            get { return hard; }
        }
        /// <summary>
        /// Becomes true only after a successful Connect. Until then SetConnected writes a history
        /// row for every status it receives, not only for changes.
        /// </summary>
        private bool _inicialize = false;


        /// <summary>
        /// Only stores its arguments; nothing talks to the terminal until Connect is called.
        /// </summary>
        public TerminalSuprema(string ip, int porto, BioTerminalTipos tipo, BTerminal bterminal, ServerBiometria2 parent)
        {
            _tipo = tipo;
            _ip = ip;
            _porto = porto;
            _bterminal = bterminal;
            _parent = parent;
        }


        /// <summary>
        /// Estabelece ligação ao terminal
        /// </summary>
        /// <returns></returns>
        public bool Connect()
        {
            // Terminals marked TrabalhaOnline return true at once and get no wrapper. Otherwise
            // the wrapper class follows the family of the terminal type, and any type not listed
            // returns false. On success the access log state is loaded. Any exception is logged
            // and yields false, and the closing log line is written in every case.
            try
            {
                ServiceBiometria2.Log("ServerBiometria2 | Connect | " + _bterminal.Nome + " " + _bterminal.IP + "-> Início");

                if (_bterminal.TrabalhaOnline)
                {
                    return true;
                }

                switch (_tipo)
                {
                    case BioTerminalTipos.BioEntry:
                    case BioTerminalTipos.BioEntryPlus:
                    case BioTerminalTipos.XPass2:
                    case BioTerminalTipos.XPass2Slim:
                    case BioTerminalTipos.BEConftroller:
                        hard = new Bioentry(_ip, (short)_porto, _tipo);
                        break;
                    case BioTerminalTipos.BioStation:
                        hard = new Biostation(_ip, (short)_porto, _tipo);
                        break;
                    case BioTerminalTipos.BioLite:
                    case BioTerminalTipos.BioStationA2:
                    case BioTerminalTipos.Xpass_s2:
                    case BioTerminalTipos.Xpass_d2:
                    case BioTerminalTipos.FaceStationF2:
                    case BioTerminalTipos.FaceLiteStationFL2:
                    case BioTerminalTipos.XpassS2:
                    case BioTerminalTipos.XpassD2:
                    case BioTerminalTipos.Xstation2:
                        hard = new BioV2(_ip, (short)_porto, _tipo);
                        break;
                    default:
                        return false;
                }

                // Each Connect builds a new wrapper, so these handlers are attached to that new
                // instance before it connects, and a connection event raised during the connect
                // already reaches SetConnected.
                hard.OnConnected += hard_OnConnected;
                hard.OnDebug += RaiseDebug;
                hard.OnMonitor += hard_OnMonitor;

                ServiceBiometria2.Log("ServerBiometria2 | Connect | " + _bterminal.Nome + " " + _bterminal.IP + "-> Connect");
                // The wrapper receives the application's current time rather than DateTime.Now. A
                // result with Ok false is logged with its Retorno text and ends the attempt before
                // _inicialize is set.
                var b = hard.Connect(Sige3.Business.Sige3AppBase.Now);
                if (!b.Ok)
                {
                    ServiceBiometria2.Log("ServerBiometria2 | Connect | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + b.Retorno, EventLogEntryType.Error); 
                    return false;
                }
                else
                {
                    ServiceBiometria2.Log("ServerBiometria2 | Connect | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + b.Retorno);
                }

                // Set before LoadLogAcesso, so if log loading throws, the terminal already counts
                // as initialized while the catch still returns false.
                _inicialize = true;
                hard.LoadLogAcesso(_bterminal);
                return true;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | Connect | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + ex.Message, EventLogEntryType.Error);
                return false;
            }
            finally
            {
                ServiceBiometria2.Log("ServerBiometria2 | Connect | " + _bterminal.Nome + " " + _bterminal.IP + "-> Fim");
            }
        }

        /// <summary>
        /// Handler target for the wrapper's connection event. The online status is always written.
        /// A BLogTerminal history row is inserted only while the terminal is not yet initialized or
        /// when the last logged state differs from connected. For example, two disconnect events in
        /// a row after a successful Connect produce at most one history row. A failed insert is
        /// logged and not thrown, and the wrapper is told the new state last.
        /// </summary>
        public void SetConnected(bool connected, string erro)
        {
            try
            {
                ServiceBiometria2.Log("ServerBiometria2 | SetConnected | " + _bterminal.Nome + " " + _bterminal.IP + "-> Início");
                
                // Actualiza o estado 
                BTerminalInfo2.SetOnlineStatus(_bterminal, connected);

                bool ultimoEstado = BLogTerminalList.GetState(Sige3.Business.Sige3AppBase.Database, _bterminal.ID);

                if (!_inicialize || ultimoEstado != connected)
                {
                    // Registar o estado 
                    BLogTerminal igualOffline = new BLogTerminal(Sige3.Business.Sige3AppBase.Database);
                    igualOffline.refTerminal = _bterminal.ID;
                    igualOffline.Online = connected;
                    igualOffline.Erro = erro;

                    if (igualOffline.Insert() <= 0)
                    {
                        ServiceBiometria2.Log("ServerBiometria2 | SetConnected | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + igualOffline.ErrorMsg(), EventLogEntryType.Error);
                    }
                }

                hard.SetConnected(connected);
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | SetConnected | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                ServiceBiometria2.Log("ServerBiometria2 | SetConnected | " + _bterminal.Nome + " " + _bterminal.IP + "-> Fim");
            }
        }

        /// <summary>
        /// Disconnects the wrapper. A failed disconnect or an exception is only logged, so the
        /// caller gets no result back.
        /// </summary>
        internal void Close()
        {
            try
            {
                ServiceBiometria2.Log("ServerBiometria2 | Close | " + _bterminal.Nome + " " + _bterminal.IP + "-> Início");

                ServiceBiometria2.Log("ServerBiometria2 | Close | " + _bterminal.Nome + " " + _bterminal.IP + "-> DisConnect");
                var b = hard.DisConnect();
                if (!b.Ok)
                {
                    ServiceBiometria2.Log("ServerBiometria2 | Close | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + b.Retorno, EventLogEntryType.Error);
                }
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("ServerBiometria2 | Close | " + _bterminal.Nome + " " + _bterminal.IP + "-> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                ServiceBiometria2.Log("ServerBiometria2 | Close | " + _bterminal.Nome + " " + _bterminal.IP + "-> Fim");
            }
        }

        /// <summary>
        /// Handler for the wrapper's OnDebug event, also used by ProcessarLogs. It forwards the
        /// text and level to the service log.
        /// </summary>
        private void RaiseDebug(string msg, EventLogEntryType tipo = EventLogEntryType.Information)
        {
            ServiceBiometria2.Log(msg, tipo);
        }

        /// <summary>
        /// Handler for OnMonitor. It appends each line to ListaMonitor, which is reached through
        /// the ServiceBiometria2 type, so every terminal writes to the same list.
        /// </summary>
        public void hard_OnMonitor(string msg)
        {
            ServiceBiometria2.ListaMonitor.Add(msg);
        }

        /// <summary>
        /// Passes the wrapper's connection event on to SetConnected with the same arguments.
        /// </summary>
        void hard_OnConnected(bool connected, string erro)
        {
            SetConnected(connected, erro);
        }

        /// <summary>
        /// Imports access logs unless the terminal mode is Off or the wrapper reports it cannot
        /// execute methods. The start time given to CheckLogAcesso is the earlier of now minus 15
        /// seconds and one day after the last stored log update. The notifica flag is passed
        /// through unchanged.
        /// </summary>
        public void ProcessarLogs(bool notifica)
        {
            try
            {
                RaiseDebug("TerminalSuprema | ProcessarLogs | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início", EventLogEntryType.Information);
                RaiseDebug("A processar logs de : " + notifica.ToString() + "|" + _bterminal.ModoAsStr + " | " + Hard.CanExecuteMethod.ToString(), EventLogEntryType.Information);
                
                if (_bterminal.Modo == QuabeLor.Hardware.CanCardModes.Off || !Hard.CanExecuteMethod)
                    return;    

                BActualizar upd = BActualizarList.GetByTerminal(_bterminal.TerminalID);
                // Example: with LogAcessoUPD at 10:00 yesterday and now 12:00, one day later is
                // 10:00 today, which is earlier than 11:59:45, so the start becomes 10:00 today.
                // With LogAcessoUPD at 11:59:50 today, one day later is tomorrow, so the start
                // stays 11:59:45.
                DateTime inicholdatalog = Sige3.Business.Sige3AppBase.Now.AddSeconds(-15);
                if (upd.LogAcessoUPD.AddDays(1) < inicholdatalog)
                    inicholdatalog = upd.LogAcessoUPD.AddDays(1);

                RaiseDebug("Logs de " + _bterminal.TerminalID.ToString() + " : " + upd.LogAcessoUPD.ToString() + " | " + inicholdatalog.ToString(), EventLogEntryType.Information);
                // CheckLogAcesso receives the checkpoint object itself. The checkpoint is saved
                // only when it returns true, so a failed read leaves the stored value for the next
                // pass.
                if (hard.CheckLogAcesso(upd, _bterminal, notifica, inicholdatalog))
                    upd.Update();
            }
            catch (Exception ex)
            {
                RaiseDebug("TerminalSuprema | ProcessarLogs | Importar logs do terminal: " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                RaiseDebug("TerminalSuprema | ProcessarLogs | Importar logs do terminal: " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim", EventLogEntryType.Information);
            }
        }

        /// <summary>
        /// Processes up to qtd queued user rows for this terminal. True means no rows were fetched,
        /// which TransferToTerminal reads as an empty queue and stops. False means a batch was
        /// processed or an exception occurred, so the caller asks for another batch. A processed
        /// row either removes the user from the terminal or enrolls it, and is then marked
        /// transferred or not transferred with the error text.
        /// </summary>
        public bool TransferUser(int qtd)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início.");

                BTerminalTransferList trasnfer = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
                trasnfer.SelectRowByTerminalUtilizador(_bterminal.ID, qtd);
                // An empty batch has two cases. If an ImportarUtilizadores row is pending for the
                // terminal, the method returns true without touching any user info. Otherwise
                // every user with a valid access group that was never transferred gets Enviado 6
                // and an observation that the export result could not be obtained.
                if (trasnfer.Count == 0)
                {
                    BTerminalTransferList ver = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
                    ver.SelectRowByTerminalTipo(_bterminal.ID, (int)enums.TransferTipos.ImportarUtilizadores);

                    if (ver.Count > 0)
                        return true;

                    ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> Sem utilizadores para transferir.", EventLogEntryType.Warning);

                    var losttr = BUtilizadorTerminalInfoList.SelectByTerminalGrupoAcessoValidoNaoTransferido(this._bterminal);
                    foreach (var item in losttr)
                    {
                        item.Enviado = 6;
                        item.Obs = "Não foi possível obter o resultado da exportação.";
                        item.Update();
                    }

                    return true;
                }

                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + trasnfer.Count + " utilizadores para transferir.");

                // Rows whose Transferido is not 0 are skipped. Duplicates are marked on the same
                // objects held in this list, so a row marked Duplicado earlier in the loop is
                // tested with its new status when its turn comes.
                for( int i = 0; i < trasnfer.Count; i++)
                {
                    if ((int)trasnfer[i].Transferido != 0)
                        continue;

                    // Other rows in this batch for the same terminal, user and transfer type are
                    // marked Duplicado and saved, so only the row at index i acts for that
                    // combination. Duplicates outside the fetched batch are not seen.
                    var dup = trasnfer.FindAll(p => 
                        p.refTerminal == trasnfer[i].refTerminal && 
                        p.refutilizador == trasnfer[i].refutilizador && 
                        p.Tipo == trasnfer[i].Tipo && 
                        p.ID != trasnfer[i].ID);

                    foreach (var d in dup)
                    {
                        d.Info = BioTransferStatus.Duplicado.ToString();
                        d.Transferido = BioTransferStatus.Duplicado;
                        d.Update();

                        ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> Linha duplicada", EventLogEntryType.Warning);
                    }

                    // A missing or deleted user is removed from the terminal and recorded as not
                    // sent. u can be null here and is passed to RegistarInfoNotEnviado as it is.
                    var u = trasnfer[i].Utilizador;
                    if (u == null || u.deleted == QuabeLor.Data.Deleteds.Apagado)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> Utilizador apagado ou não existe.", EventLogEntryType.Warning);
                        ApagarUtilizador(trasnfer[i], "Utilizador apagado ou não existe.");

                        hard.RegistarInfoNotEnviado(_bterminal, u, "Utilizador apagado ou não existe.", false);
                        continue;
                    }

                    ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> A transferir utilizador " + u.Processo.ToString() + " " + u.Nome);

                    // The three delete types only remove the user from the terminal and never
                    // enroll, whatever ValidarUtilizador would return.
                    if (trasnfer[i].Tipo == enums.TransferTipos.ApagarUtilizador || trasnfer[i].Tipo == enums.TransferTipos.RemoverUtilizador || trasnfer[i].Tipo == enums.TransferTipos.ApagarTodosUtilizadores)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> Utilizador apagado por falta de grupos de acesso", EventLogEntryType.Warning);
                        ApagarUtilizador(trasnfer[i]);
           
                        hard.RegistarInfoNotEnviado(_bterminal, u, "Utilizador apagado por falta de grupos de acesso.", false);
                        continue;
                    }

                    // The second argument is true for every type except TransferirUtilizador and
                    // AtualizarUtilizador, so only those two skip the access group check. A failed
                    // validation removes the user from the terminal and hands res.Value, the flag
                    // carried with the error, to RegistarInfoNotEnviado.
                    var res = ValidarUtilizador(u, trasnfer[i].Tipo != enums.TransferTipos.TransferirUtilizador && trasnfer[i].Tipo != enums.TransferTipos.AtualizarUtilizador);
                    if (res.NotOk)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + res.Message, EventLogEntryType.Warning);
                        ApagarUtilizador(trasnfer[i], res.Message);
                        hard.RegistarInfoNotEnviado(_bterminal, u, res.Message, res.Value);
                        continue;
                    }

                    // schedule stays UInt32.MaxValue, all bits set, for V2 terminals. Older
                    // terminals in RelogioPonto mode get MaxValue minus 1, and other older
                    // terminals get the packed schedule list built below. For V2 terminals the
                    // value stored on the row is 0 instead.
                    uint schedule = UInt32.MaxValue;

                    if (!_bterminal.IsV2)
                    {
                        if (_bterminal.Modo == QuabeLor.Hardware.CanCardModes.RelogioPonto)
                        {
                            schedule = UInt32.MaxValue - 1;
                        }
                        else
                        {
                            CreateUpdates.RefreshScheduleUserTerminal(u, _bterminal);

                            BScheduleList schedulelist = BScheduleList.GetPerfilByUtilizadorTerminal(u.ID, _bterminal.TerminalID);

                            string shs = "";
                            // Each schedule number becomes two hex digits and each new pair is
                            // prepended, so the first entry ends in the lowest byte. Only the low
                            // byte of a number is kept, so 0x1A3 gives A3. Example: numbers 3 then
                            // 10 give 03, then 0A03, and padding with FF to eight digits gives
                            // 0xFFFF0A03. Free byte slots are therefore 0xFF, and an empty list
                            // gives UInt32.MaxValue. Up to four numbers fit.
                            for (int ind = 0; ind < schedulelist.Count; ind++)
                            {
                                string shshex = "00" + schedulelist[ind].numero.ToString("X");
                                shshex = shshex.Substring(shshex.Length - 2, 2);
                                shs = shshex + shs;
                            }
                            while (shs.Length < 8)
                                shs = "FF" + shs;

                            schedule = Convert.ToUInt32(shs, 16);
                        }
                    }

                    // The two stored fingerprint checksums are cast to ushort and sent with every
                    // enrollment of the user.
                    ushort[] cheksum = new ushort[]{
                        (ushort)u.Checksum1, 
                        (ushort)u.Checksum2
                    };

                    // ret starts as an internal-error result with no data, and resadmin starts as
                    // success. resadmin.Retorno is the text SetTransferido stores when no admin
                    // level is set.
                    ResultBIO<QuabeLor.Business.Biometria.Terminais.UtilizadorTerminal> ret = new ResultBIO<UtilizadorTerminal>(null, BioError.BS_RET_CODE.BS_ERR_INTERNAL);
                    ResultBIO<bool> resadmin = new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS);

                    // Only cards with a serial and no expired validity are included; see
                    // GetCartoes.
                    CartaoList lista = GetCartoes(u);

                    // With multiple cards, each card is enrolled as its own terminal user keyed by
                    // the card ID. A failing card is logged and skipped, and erroal keeps the text
                    // of the last failure. The row is marked transferred only when no card failed,
                    // and ret.Dados then comes from the last card enrolled. On V2 terminals a card
                    // listed as admin also gets the operator level.
                    if (Business.MioApplication.Params.BiometriaUsaVariosCartoes)
                    {
                        string erroal = string.Empty;
                        foreach (var cart in lista)
                        {
                            BEntryStruct.CardType t = BEntryStruct.CardType.NORMAL_CARD;
                            // BCartaoTipo 1 gives a bypass card only when the terminal allows
                            // bypass cards; otherwise the card type is normal.
                            if (cart.BCartaoTipo == 1 && _bterminal.BypassCard)
                                t = BEntryStruct.CardType.BYPASS_CARD;

                            ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> GetDataToEnroll");
                            ret = hard.GetDataToEnroll(_bterminal, u, (uint)cart.ID, GetValidadeInicio(u), GetValidadeFim(u), t, cart.ToList(), cheksum, schedule);

                            if (!ret.Ok)
                            {
                                erroal = ret.Retorno;
                                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                                continue;
                            }

                            if (_bterminal.IsV2 && _bterminal.IsAdmin((uint)cart.ID))
                            {
                                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetAuthOperatorLevel");
                                resadmin = hard.SetAuthOperatorLevel((uint)cart.ID);
                                if (!resadmin.Ok)
                                {
                                    erroal = resadmin.Retorno;
                                    ServiceBiometria2.Log("TerminalSuprema | TransferUser | SetAuthOperatorLevel | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + resadmin.Retorno, EventLogEntryType.Error);
                                    continue;
                                }
                            }
                        }

                        if (erroal != string.Empty)
                        {
                            // SetNaoTransferido and SetTransferido return a flag, and the per-user
                            // terminal info is written only when that flag is true.
                            if(trasnfer[i].SetNaoTransferido("EnrollUserBEPlus | BiometriaUsaVariosCartoes | " + erroal))
                                hard.RegistarInfoNotEnviado(_bterminal, u, "EnrollUserBEPlus | BiometriaUsaVariosCartoes | " + erroal, false);
                        }
                        else
                        {
                            if (trasnfer[i].SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, _bterminal.IsV2 ? 0 : schedule, resadmin.Retorno))
                                hard.RegistarInfoEnviado(ret.Dados, _bterminal, u, resadmin.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + resadmin.Retorno);
                        }
                    }
                    else 
                    {
                        // In single-card mode the card type is decided from the first valid card
                        // only. The user is enrolled once under GetUserID, which is the process
                        // number or the database ID, with the whole card list.
                        BEntryStruct.CardType t = BEntryStruct.CardType.NORMAL_CARD;
                        if (lista.Count > 0 && lista[0].BCartaoTipo == 1 && _bterminal.BypassCard)
                            t = BEntryStruct.CardType.BYPASS_CARD;

                        ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> GetDataToEnroll");
                        ret = hard.GetDataToEnroll(_bterminal, u, (uint)GetUserID(u), GetValidadeInicio(u), GetValidadeFim(u), t, lista, cheksum, schedule);

                        if (!ret.Ok)
                        {
                            if (trasnfer[i].SetNaoTransferido("GetDataToEnroll | " + ret.Retorno))
                                hard.RegistarInfoNotEnviado(_bterminal, u, "GetDataToEnroll | " + ret.Retorno, false);
                            ServiceBiometria2.Log("TerminalSuprema | TransferUser | GetDataToEnroll | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                        }
                        else
                        {
                            ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> EnrollUserBEPlus");

                            // The admin check uses the same ID the user was enrolled under. If
                            // setting the admin level fails, the row is marked not transferred and
                            // the loop moves on, although the enrollment itself succeeded.
                            if (_bterminal.IsV2 && _bterminal.IsAdmin((uint)GetUserID(u)))
                            {
                                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetAuthOperatorLevel");
                                resadmin = hard.SetAuthOperatorLevel((uint)GetUserID(u));
                                if (!resadmin.Ok)
                                {
                                    if (trasnfer[i].SetNaoTransferido("EnrollUserBEPlus | " + resadmin.Retorno))
                                        hard.RegistarInfoNotEnviado(_bterminal, u, "SetAuthOperatorLevel | " + resadmin.Retorno, false);
                                    ServiceBiometria2.Log("TerminalSuprema | TransferUser | SetAuthOperatorLevel | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + resadmin.Retorno, EventLogEntryType.Error);
                                    continue;
                                }
                            }

                            if (trasnfer[i].SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, _bterminal.IsV2 ? 0 : schedule, resadmin.Retorno))
                                hard.RegistarInfoEnviado(ret.Dados, _bterminal, u, resadmin.Retorno);
                        }
                    }
                }

                // Reached after a fetched batch has been processed. False tells TransferToTerminal
                // that more rows may remain.
                return false;
               
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return false;
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | TransferUser | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure wins. Admins of this terminal pass
        /// at once. Then come inactive state, a missing process number when process IDs are used,
        /// no valid card when multiple cards are used, and an end of validity in the past.
        /// TransfereTodosAcessos then lets the user through. Otherwise at least one authentication
        /// method the hardware supports must exist, and only when validaGrupoAcesso is true does
        /// EnviaTerminal decide the access group.
        /// </summary>
        private Result<bool> ValidarUtilizador(QuabeLor.Business.Utilizadores.Utilizador utilizador, bool validaGrupoAcesso)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | ValidarUtilizador | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");


                ServiceBiometria2.Log("TerminalSuprema | ValidarUtilizador | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + utilizador.Processo.ToString() + " " + utilizador.Nome);

                if (_bterminal.GetAdmins().IndexOfID(utilizador.ID) >= 0)
                    return Result<bool>.NewOk(true);

                if (utilizador.Estado == UtilizadorEstados.Inactivo)
                    return Result<bool>.Error("Utilizador inativo.", true);

                if (Business.MioApplication.Params.BiometriaUsaProcesso && utilizador.Processo <= 0)
                {
                    return Result<bool>.Error("Número de processo inválido.");
                }

                if (Business.MioApplication.Params.BiometriaUsaVariosCartoes && GetCartoes(utilizador).Count == 0)
                {
                    return Result<bool>.Error("Utilizador sem cartão válido.", true);
                }

                // GetValidadeFim replaces very early end dates with a far fallback, so a user with
                // no dates at all passes this check.
                if (GetValidadeFim(utilizador) < Sige3.Business.Sige3AppBase.Now)
                    return Result<bool>.Error("Utilizador com validade expirada.", true);

                if (_bterminal.TransfereTodosAcessos)
                    return Result<bool>.NewOk(true);

                // One match is enough: a valid card, a stored fingerprint, a PassBio PIN or a face
                // row in the database, each counted only if the hardware supports it.
                bool c = false;
                if (hard.CardSupported && GetCartoes(utilizador).Count > 0)
                    c = true;

                if (hard.FingerSupported && utilizador.FingerPrintNumber > 0)
                    c = true;

                if (hard.PinSupported && utilizador.Custom.PassBio.Length > 0)
                    c = true;

                if (hard.FaceSupported && BUtilizadorFaceList.SelectByUtilizador(Sige3.Business.Sige3AppBase.Database, utilizador).Count > 0)
                    c = true;

                if (!c)
                    return Result<bool>.Error("Utilizador sem modo de autenticação disponível.", true);

                if (!validaGrupoAcesso)
                    return Result<bool>.NewOk(true);

                var u = utilizador.EnviaTerminal(_bterminal);

                if (!u)
                    return Result<bool>.Error("Utilizador apagado por falta de grupo de acesso.", false);

                // c is true here, because the false case returned earlier.
                return Result<bool>.NewOk(c);
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | ValidarUtilizador | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                // An exception becomes an error result, so TransferUser removes the user from the
                // terminal as for any other failed validation.
                return Result<bool>.Error(ex.Message, true);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | ValidarUtilizador | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// The start of validity is a fixed default unless the user has UsaBioData set, in which
        /// case DataIBio is used. An exception also yields the default.
        /// </summary>
        private DateTime GetValidadeInicio(Utilizador utilizador)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeInicio | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");
                DateTime datain = new DateTime(2001, 1, 1);

                if (utilizador.Custom.UsaBioData)
                    datain = utilizador.Custom.DataIBio;

                return datain;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeInicio | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return new DateTime(2001, 1, 1);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeInicio | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Starts from a very early default, or DataFBio when UsaBioData is set, then raises it to
        /// the latest DataValidade among the user's valid cards with active validity. If the result
        /// is still before the default start that GetValidadeInicio uses, a far fallback replaces
        /// it. Example: no bio dates and cards without active validity leave the early default,
        /// which is swapped for the fallback. An exception returns the default start, which is in
        /// the past, so ValidarUtilizador reports the validity as expired.
        /// </summary>
        private DateTime GetValidadeFim(Utilizador utilizador)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeFim | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");
                DateTime dataout = new DateTime(1991, 1, 1);

                if (utilizador.Custom.UsaBioData)
                    dataout = utilizador.Custom.DataFBio;

                var cartoes = GetCartoes(utilizador);
                foreach (var item in cartoes)
                {
                    if (item.ValidadeActiva && dataout < item.DataValidade)
                        dataout = item.DataValidade;
                }

                if (dataout < new DateTime(2001, 1, 1))
                    dataout = new DateTime(2030, 12, 31);

                return dataout;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeFim | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return new DateTime(2001, 1, 1);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeFim | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Fetches all cards of the user and keeps those with a non-empty serial that either have
        /// no active validity or whose validity is still in the future. An exception returns an
        /// empty list, which ValidarUtilizador treats as a user without cards. The query runs on
        /// every call, and one user transfer calls it several times through GetValidadeFim and
        /// ValidarUtilizador.
        /// </summary>
        private CartaoList GetCartoes(Utilizador utilizador)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | GetCartoes | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");
                CartaoList lc = new CartaoList(Sige3.Business.Sige3AppBase.Database);

                var cartoes = CartaoList.GetByUserID(utilizador.ID);

                foreach (var item in cartoes)
                {
                    if (item.Serial.Length > 0 && (!item.ValidadeActiva || (item.ValidadeActiva && item.DataValidade > Sige3.Business.Sige3AppBase.Now)))
                    {
                        lc.Add(item);
                    }
                }

                return lc;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | GetValidadeFim | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return new CartaoList(Sige3.Business.Sige3AppBase.Database);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | GetCartoes | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// The terminal user ID is the process number when BiometriaUsaProcesso is set, and the
        /// database ID otherwise. ApagarUtilizador and ImportUtilizadores choose by the same
        /// parameters.
        /// </summary>
        private long GetUserID(Utilizador utilizador)
        {
            if (Business.MioApplication.Params.BiometriaUsaProcesso)
                return utilizador.Processo;
            else
                return utilizador.ID;
        }

        /// <summary>
        /// Builds the full user list for the terminal and gives it to the wrapper in one call. The
        /// list is every user when TransfereTodosAcessos is set, the access list in Acessos mode,
        /// or the attendance list otherwise, both keyed by AcessoPonto. Returns an Offline failure
        /// when the wrapper cannot execute methods, and TransferAccess uses the result to decide
        /// its row's outcome.
        /// </summary>
        public ResultBIO<bool> RefreshUsersTerminal()
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | RefreshUsersTerminal | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");

                UtilizadorList usrs;
                if (!Hard.CanExecuteMethod)
                    return new ResultBIO<bool>(false, "Offline");

                if (_bterminal.TransfereTodosAcessos)
                    usrs = UtilizadorList.SelectAll(Sige3.Business.Sige3AppBase.Database);
                else if( _bterminal.Modo == QuabeLor.Hardware.CanCardModes.Acessos)
                    usrs = UtilizadorList.GetListaByTerminalV2(_bterminal.AcessoPonto);
                else
                    usrs = UtilizadorList.GetListaByTerminalV2Assiduidade(_bterminal.AcessoPonto);
  
                // Admins are matched by ID, so each admin ends up in the list once whether or not
                // the query already returned them.
                var admins = _bterminal.GetAdmins();
                foreach (var item in admins)
                    if (usrs.IndexOfID(item.ID) == -1)
                        usrs.Add(item);

                ServiceBiometria2.Log("TerminalSuprema | RefreshUsersTerminal |" + _bterminal.Nome + " " + _bterminal.IP + " -> RefreshUsersTerminalAcessos");
                ResultBIO<bool> x = hard.RefreshUsersTerminalAcessos(this._bterminal, usrs);
                if (!x.Ok)
                {
                    ServiceBiometria2.Log("TerminalSuprema | RefreshUsersTerminal | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + x.Retorno, EventLogEntryType.Error);
                    return new ResultBIO<bool>(false, x.Retorno);
                }
                else
                {
                    return new ResultBIO<bool>(true, x.Retorno);
                }            
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | RefreshUsersTerminal | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return new ResultBIO<bool>(false, ex.Message);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | RefreshUsersTerminal | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Sends the access configuration queued for this terminal. Only the last fetched Acessos
        /// row is executed, and the earlier ones are marked Duplicado. The steps run in a fixed
        /// sequence with each removal before its matching set, and the first failure marks the row
        /// not transferred and stops the remaining steps for that row. Returns false only on an
        /// exception.
        /// </summary>
        private bool TransferAccess()
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");

                BTerminalTransferList trasnfer = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
                trasnfer.SelectRowByTerminalTipo(_bterminal.ID, (int)enums.TransferTipos.Acessos);
                if (trasnfer.Count == 0)
                {
                    BTerminalInfo2 bterinfo = BTerminalInfo2List.SelectByTerminal(_bterminal);
                    bterinfo.Obs = "Não foi possível obter o resultado da exportação.";
                    bterinfo.Enviado = 6;

                    ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> Sem grupos de ac para processar.");
                    return true;
                }

                // Older terminals have their schedules regenerated once before the loop; V2
                // terminals skip this.
                if (!_bterminal.IsV2)
                    CreateUpdates.RefreshScheduleTerminal(this._bterminal.TerminalID);
                
                // totaltr starts at 1 and is compared before it is incremented, so only the row
                // whose count equals trasnfer.Count runs. Example with three rows: rows one and
                // two are marked Duplicado and row three is processed.
                int totaltr = 1;
                foreach (var tr in trasnfer)
                {
                    if (totaltr++ != trasnfer.Count)
                    {
                        tr.Info = BioTransferStatus.Duplicado.ToString();
                        tr.Transferido = BioTransferStatus.Duplicado;
                        tr.Update();

                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> Duplicado", EventLogEntryType.Warning);
                        continue;
                    }

                    ResultBIO<bool> ret;

                    // V2 terminals first get authentication config, lift settings and door
                    // settings. In RelogioPonto mode they stop there and are marked done.
                    // Otherwise floor levels and access levels follow, and control falls through
                    // to the schedule and group steps shared with older terminals.
                    if (_bterminal.IsV2)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetAuthConfig");
                        ret = hard.SetAuthConfig(_bterminal);
                        // Each failed step marks the row not transferred with the step name and,
                        // when that call returns true, records the failure on the terminal info.
                        // The continue skips every later step for this row.
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("SetAuthConfig | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetAuthConfig" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }

                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RemoveLift");
                        ret = hard.RemoveLift();
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("RemoveLift | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "RemoveLift" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetLift");
                        ret = hard.SetLift(_bterminal);
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("SetLift | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetLift" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetDoor");
                        ret = hard.SetDoor(_bterminal);
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("SetDoor | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetDoor" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }
                        if (_bterminal.Modo == QuabeLor.Hardware.CanCardModes.RelogioPonto)
                        {
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RelogioPonto");
                            ret = hard.RegistarTerminalInfoEnviado(_bterminal);

                            if (ret.Ok)
                                tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, ret.Retorno);
                            else
                                tr.SetNaoTransferido("RegistarTerminalInfoEnviado | " + ret.Retorno);

                            SetAdmins(); 
                            // This continue keeps the shared RelogioPonto branch below from
                            // registering the same row a second time.
                            continue;
                        }
                        else
                        {
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RemoveFloorLevel");
                            ret = hard.RemoveFloorLevel();
                            if (!ret.Ok)
                            {
                                if (tr.SetNaoTransferido("RemoveFloorLevel | " + ret.Retorno))
                                    hard.RegistarTerminalInfoNotEnviado(_bterminal, "RemoveFloorLevel" + ret.Retorno);
                                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                                continue;
                            }
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetFloorLevel");
                            ret = hard.SetFloorLevel(_bterminal);
                            if (!ret.Ok)
                            {
                                if (tr.SetNaoTransferido("SetFloorLevel | " + ret.Retorno))
                                    hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetFloorLevel" + ret.Retorno);
                                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                                continue;
                            }
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RemoveAccessLevel");
                            ret = hard.RemoveAccessLevel();
                            if (!ret.Ok)
                            {
                                if (tr.SetNaoTransferido("RemoveAccessLevel | " + ret.Retorno))
                                    hard.RegistarTerminalInfoNotEnviado(_bterminal, "RemoveAccessLevel" + ret.Retorno);
                                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                                continue;
                            }
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetAccessLevel");
                            ret = hard.SetAccessLevel(_bterminal);
                            if (!ret.Ok)
                            {
                                if (tr.SetNaoTransferido("SetAccessLevel | " + ret.Retorno))
                                    hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetAccessLevel" + ret.Retorno);
                                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                                continue;
                            }
                        }
                    }

                    // Only older terminals in RelogioPonto mode reach this branch. They skip
                    // schedules and groups and are marked done straight away.
                    if (_bterminal.Modo == QuabeLor.Hardware.CanCardModes.RelogioPonto)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RelogioPonto");
                        ret = hard.RegistarTerminalInfoEnviado(_bterminal);

                        if (ret.Ok)
                            tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, ret.Retorno);
                        else
                            tr.SetNaoTransferido("RegistarTerminalInfoEnviado | " + ret.Retorno);

                        SetAdmins();
                    }
                    else
                    {
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RemoveAccessSchedule");
                        ret = hard.RemoveAccessSchedule();
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("RemoveAccessSchedule | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "RemoveAccessSchedule" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetAccessSchedule");
                        ret = hard.SetAccessSchedule(_bterminal);
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("SetAccessSchedule | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetAccessSchedule" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RemoveAccessGroup");
                        ret = hard.RemoveAccessGroup();
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("RemoveAccessGroup | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "RemoveAccessGroup" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }
                        ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> SetAccessGroup");
                        ret = hard.SetAccessGroup(_bterminal);
                        if (!ret.Ok)
                        {
                            if (tr.SetNaoTransferido("SetAccessGroup | " + ret.Retorno))
                                hard.RegistarTerminalInfoNotEnviado(_bterminal, "SetAccessGroup" + ret.Retorno);
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                            continue;
                        }

                        // When the RefreshUsersTerminal parameter is on, the full user list is
                        // pushed after the groups, and its failure fails the whole row.
                        if (Business.MioApplication.Params.RefreshUsersTerminal)
                        {
                            ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> RefreshUsersTerminal");
                            ret = RefreshUsersTerminal();
                            if (!ret.Ok)
                            {
                                if (tr.SetNaoTransferido("RefreshUsersTerminal | " + ret.Retorno))
                                    hard.RegistarTerminalInfoNotEnviado(_bterminal, "RefreshUsersTerminal" + ret.Retorno);
                                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                                continue;
                            }
                        }

                        // Registering the terminal info decides the final outcome. SetAdmins then
                        // queues the admins again whatever that outcome is.
                        ret = hard.RegistarTerminalInfoEnviado(_bterminal);

                        if (ret.Ok)
                            tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, ret.Retorno);
                        else
                            tr.SetNaoTransferido("RegistarTerminalInfoEnviado | " + ret.Retorno);

                        SetAdmins();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return false;
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | TransferAccess | " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Queues a TransferirUtilizador row for every admin of the terminal, so admins are
        /// enrolled again by a later TransferUser run.
        /// </summary>
        void SetAdmins()
        {
            var admins = _bterminal.GetAdmins();
            foreach (var item in admins)
                BTerminalTransfer.InsertUtilizador(_bterminal.ID, item.ID, enums.TransferTipos.TransferirUtilizador);
        }

        /// <summary>
        /// Turns the holiday profiles that CheckFeriadoTerminal reports for this terminal into new
        /// transfer rows, one per holiday, timestamped with DateTime.Now. A null result adds
        /// nothing, and the method returns true in every case.
        /// </summary>
        private bool UpdateFeriados(BActualizar Datas, DateTime datalimite)
        {
            bool b = true;
            var bt = QuabeLor.Business.Biometria.Terminais.CreateUpdates.CheckFeriadoTerminal(_bterminal.TerminalID, Datas, datalimite);
            if (bt == null) return b;

            var trs = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
            for (int ar = 0; ar < bt.Count; ar++)
            {
                var tr = new BTerminalTransfer(Sige3.Business.Sige3AppBase.Database);
                tr.refFeriado = bt[ar].ID;
                tr.refTerminal = _bterminal.ID;
                tr.data = DateTime.Now;
                trs.Add(tr);
            }
            foreach (var item in trs)
            {
                item.Insert();
            }

            return b;
        }

        /// <summary>
        /// Sends queued holiday profiles to older terminals; V2 terminals return true at once. A
        /// live profile with a time coding is deleted on the terminal and then written again. A
        /// deleted profile, or one without a coding, is only removed. A row without a profile is
        /// marked as an error, rows that are not holidays are left as they are, and the result is
        /// always true.
        /// </summary>
        private bool TransferFeriados(int qtd)
        {
            if (_bterminal.IsV2)
                return true;

            bool result = true;
            ResultBIO<bool> retorno;

            BioStruct.BSHolidayElemEx[] elements;
            BioStruct.BSHolidayEx BSHoliday;
            int NumOfDays = 0;
            int numOfElements = 0;

            DateTime datauDB = Sige3.Business.Sige3AppBase.Now;

            BTerminalTransferList trasnfer = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
            trasnfer.SelectRowByTerminalFeriado(_bterminal.ID, qtd);
            if (trasnfer == null || trasnfer.Count == 0)
                return result;

            // Each handled row is removed from the list and ind is decremented, so the next row,
            // which shifts into the same index, is not skipped. Example: with rows A and B,
            // handling A at index 0 removes it, and B is then read at index 0.
            for (int ind = 0; ind < trasnfer.Count; ind++)
            {
                if (!trasnfer[ind].IsFeriado())
                    continue;
                else if (trasnfer[ind].PerfilFeriado != null && trasnfer[ind].PerfilFeriado.deleted == QuabeLor.Data.Deleteds.Ok && trasnfer[ind].PerfilFeriado.CodificacaoHoraria != null)
                {
                    // At most 32 days fit: NumOfDays is capped at 32 and later holidays are
                    // dropped, so 40 holidays send 32. Each day uses the current year from
                    // DateTime.Now with the holiday's month and day, each cast to char.
                    elements = new BioStruct.BSHolidayElemEx[32];

                    NumOfDays = trasnfer[ind].PerfilFeriado.Feriado.Count;
                    if (NumOfDays > 32)
                        NumOfDays = 32;

                    numOfElements = 0;
                    foreach (var item in trasnfer[ind].PerfilFeriado.Feriado)
                    {
                        if (numOfElements < 32)
                        {
                            elements[numOfElements] = new BioStruct.BSHolidayElemEx('0', (char)DateTime.Now.Year, (char)item.Mes, (char)item.Dia, '1');
                            numOfElements++;
                        }
                    }

                    BSHoliday = new BioStruct.BSHolidayEx((int)trasnfer[ind].PerfilFeriado.PerfilFeriadoID, NumOfDays, elements, trasnfer[ind].PerfilFeriado.Nome);

                    // The profile is deleted on the terminal before it is added again. The row's
                    // outcome depends only on the Dados flag that AddHoliday returns.
                    retorno = hard.DeleteHoliday((int)trasnfer[ind].PerfilFeriado.PerfilFeriadoID);

                    retorno = hard.AddHoliday(BSHoliday);
                    if (!retorno.Dados)
                    {
                        trasnfer[ind].SetNaoTransferido(MioResources.Erro + " " + MioResources.FeriadoProblemaGravar);
                        trasnfer.RemoveAt(ind);
                        ind--;
                    }
                    else
                    {
                        trasnfer[ind].SetTransferido(datauDB, datauDB, 0, MioResources.FeriadoAdicionado);
                        trasnfer.RemoveAt(ind);
                        ind--;
                    }
                }
                else if (trasnfer[ind].PerfilFeriado != null)
                {
                    retorno = hard.DeleteHoliday((int)trasnfer[ind].PerfilFeriado.PerfilFeriadoID);
                    if (!retorno.Dados)
                    {
                        trasnfer[ind].SetNaoTransferido(MioResources.Erro + " " + MioResources.FeriadoProblemaApagar);
                        trasnfer.RemoveAt(ind);
                        ind--;
                    }
                    else
                    {
                        trasnfer[ind].SetTransferido(datauDB, datauDB, 0, MioResources.FeriadoApagado);
                        trasnfer.RemoveAt(ind);
                        ind--;
                    }
                }
                else
                {
                    trasnfer[ind].SetNaoTransferido(MioResources.Erro + " " + MioResources.Feriado);
                    trasnfer.RemoveAt(ind);
                    ind--;
                }
            }

            return result;
        }

        /// <summary>
        /// Processar método de envio de mensagens aos utilizadores
        /// </summary>
        public void MensagensUtilizador()
        {
            // Sends the user messages created between the UtilizadorTransferUPD checkpoint and two
            // seconds ago. The checkpoint moves to that same instant only when every send
            // succeeded. A single failure therefore makes the whole window go again on the next
            // run, including messages already delivered.
            BActualizar Datas = CreateUpdates.GetForcedDataActualizacoes(_bterminal.TerminalID);
            DateTime novadataMU = Sige3.Business.Sige3AppBase.Now.AddSeconds(-2);
            BMensagemUtilizadorList lmu = new BMensagemUtilizadorList(Sige3.Business.Sige3AppBase.Database);
            lmu.SelectByData(Datas.UtilizadorTransferUPD, novadataMU);
            if (lmu.Count == 0)
                return;

            bool enviado = true;

            for (int i = 0; i < lmu.Count; i++)
            {
                CartaoList cl = new CartaoList(Sige3.Business.Sige3AppBase.Database);
                // Starts as the database user ID, and is sent unchanged for sync types that
                // neither branch below matches.
                uint userID = (uint)lmu[i].refUtilizador;
                // In card-based sync, the message goes to each card of the user and userID is
                // cleared. In process-number sync, the user's process number is used, or 0 if the
                // user is missing.
                if (_bterminal.TipoSincronizacao == enums.SincronizacaoTipos.Listas || (_bterminal.TipoSincronizacao == enums.SincronizacaoTipos.Assisdata && Business.MioApplication.Params.BiometriaUsaVariosCartoes))
                {
                    cl = CartaoList.GetByUserID(userID);
                    userID = 0;
                }
                else if (_bterminal.TipoSincronizacao == enums.SincronizacaoTipos.Processo || (_bterminal.TipoSincronizacao == enums.SincronizacaoTipos.Assisdata && Business.MioApplication.Params.BiometriaUsaProcesso))
                {
                    Utilizador u = Utilizador.GetForcedByID(userID);
                    if (u != null)
                    {
                        userID = (uint)u.Processo;
                    }
                    else
                        userID = 0;
                }

                // When a user has no cards and userID is 0, nothing is sent, yet that still counts as
                // sent.
                if (cl.Count > 0)
                {
                    string men = GetMensagemFormatada(lmu[i].Mensagem);
                    foreach (var item in cl)
                    {
                        // The card's CartaoID is used as the terminal user ID. NumeroDias and
                        // Repeticoes are passed as they are, with the formatted text as the
                        // message.
                        BStationStruct.BSPrivateInfo pinfo = new BStationStruct.BSPrivateInfo((uint)item.CartaoID, "", men, 0, (uint)lmu[i].NumeroDias, (uint)lmu[i].Repeticoes, 0);
                        if (!hard.SetUserMessage(pinfo))
                        {
                            enviado = false;
                        }
                    }
                }
                else if (userID != 0)
                {
                    string men = GetMensagemFormatada(lmu[i].Mensagem);
                    BStationStruct.BSPrivateInfo pinfo = new BStationStruct.BSPrivateInfo(userID, "", men, 0, (uint)lmu[i].NumeroDias, (uint)lmu[i].Repeticoes, 0);
                    if (!hard.SetUserMessage(pinfo))
                    {
                        enviado = false;
                    }
                }
            }

            if (enviado)
            {
                Datas.UtilizadorTransferUPD = novadataMU;
                Datas.Update();
            }
        }

        private string GetMensagemFormatada(string p)
        {
            if (p.Length <= 12)
                return p;

            return p.Substring(0, 12) + "\n" + p.Substring(12);
        }

        /// <summary>
        /// Envia mensagens para os terminais
        /// </summary>
        public void Mensagens()
        {
            // Keeps one terminal message in step with the message table. When no message is
            // current, this terminal's row with Status 1 is cleared on the terminal and set back
            // to 0. When messages are current, this terminal's row is sent only if its Status is
            // 0. After a successful send, every status for this terminal is reset to 0 and this
            // row alone is set to 1. A failed clear or send leaves the status as it was, so the
            // next call tries again.
            int indice = -1;
            BMensagemTerminalList bmt = new BMensagemTerminalList(Sige3.Business.Sige3AppBase.Database);
            bmt.SelectByDataActual();
            if (bmt.Count == 0)
            {
                bmt.SelectByStatus(1);
                if (bmt.Count > 0)
                {
                    indice = bmt.IndexOfTerminal(_bterminal.ID);
                    if (indice != -1)
                    {
                        if (hard.ClearMensagem())
                        {
                            bmt[indice].Status = 0;
                            bmt[indice].Update();
                        }
                    }
                }
            }
            else
            {
                indice = bmt.IndexOfTerminal(_bterminal.ID);

                if (indice != -1)
                {
                    if (bmt[indice].Status == 0)
                    {
                        if (hard.SendMensagem(bmt[indice].refMensagem))
                        {
                            BMensagemTerminalList sit = new BMensagemTerminalList(Sige3.Business.Sige3AppBase.Database);
                            sit.UpdateTerminalByStatus(_bterminal.ID, 0);
                            bmt[indice].Status = 1;
                            bmt[indice].Update();
                        }
                    }
                }
            }
        }
        public void ProcessarPedidos()
        {
        }

        /// <summary>
        /// Does nothing when the wrapper cannot execute methods. The access configuration goes
        /// first, then users in batches of ten until the budget is spent or TransferUser reports an
        /// empty queue. Example: qtd 25 allows calls at 25, 15 and 5 remaining, so up to 30 rows,
        /// while qtd 0 sends no users. The result of TransferAccess does not stop the user batches.
        /// </summary>
        internal void TransferToTerminal(int qtd)
        {
            if (!Hard.CanExecuteMethod)
                return;

            ServiceBiometria2.Log("TerminalSuprema | TransferToTerminal | Exportar para o terminal: " + _bterminal.Nome + " " + _bterminal.IP + " -> Início");
     
            TransferAccess();

            bool s = false;
            while (qtd > 0 && !s)
            {
                s = TransferUser(10);
                qtd -= 10;
            }

            ServiceBiometria2.Log("TerminalSuprema | TransferToTerminal | Exportar para o terminal: " + _bterminal.Nome + " " + _bterminal.IP + " -> Fim");
        }

        /// <summary>
        /// Processa uma entrada de comandos para processamento imediato
        /// </summary>
        /// <param name="tr"></param>
        internal void EntradaPrioritaria(BTerminalTransfer tr)
        {
            // A LigarTerminal request on a terminal that cannot execute methods is marked not
            // transferred at once. Any other request in that state returns with its row untouched.
            // Otherwise requests are dispatched by type, and the user transfer, access, request
            // and unknown types do nothing here.
            if (!Hard.CanExecuteMethod && tr.Tipo == enums.TransferTipos.LigarTerminal)
            {
                tr.SetNaoTransferido("Sem ligação.");
            }
            else
            {
                if (!Hard.CanExecuteMethod)
                    return;

                ServiceBiometria2.Log("TerminalSuprema | EntradaPrioritaria | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Inicio");
                switch (tr.Tipo)
                {
                    case enums.TransferTipos.Desconhecido:
                        break;
                    case enums.TransferTipos.ResetarTerminal:
                        ResetTerminal(tr);
                        break;
                    case enums.TransferTipos.TestarLigacao:
                        CheckLigacao(tr);
                        break;
                    case enums.TransferTipos.SyncData:
                        SetData(tr);
                        break;
                    case enums.TransferTipos.SendDia:
                        SendDia(tr);
                        break;
                    case enums.TransferTipos.ApagarUtilizador:
                        ApagarUtilizador(tr);
                        break;
                    case enums.TransferTipos.TransferirUtilizador:
                        break;
                    case enums.TransferTipos.AtualizarUtilizador:
                        break;
                    case enums.TransferTipos.EnviarPedido:
                        break;
                    case enums.TransferTipos.Acessos:
                        break;
                    case enums.TransferTipos.LigarTerminal:
                        StartLigacao(tr);
                        break;
                    case enums.TransferTipos.DesligarTerminal:
                        StopLigacao(tr);
                        break;
                    case enums.TransferTipos.AbrirPorta:
                        AbrirPorta(tr);
                        break;
                    case enums.TransferTipos.ExportarUtilizadores:
                        ExportUtilizadores(tr);
                        break;
                    case enums.TransferTipos.ImportarUtilizadores:
                        ImportUtilizadores(tr);
                        break;
                    default:
                        break;
                }
                ServiceBiometria2.Log("TerminalSuprema | EntradaPrioritaria | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Clears the parent's ForceStop, which StopLigacao sets, then connects unless the terminal
        /// works online. In online mode the row is marked done without connecting. The text stored
        /// on the row is the success code of the V2 or the older SDK family, chosen by IsV2.
        /// </summary>
        private void StartLigacao(BTerminalTransfer tr)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | StartLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Início");
                _parent.ForceStop = null;

                if (!_bterminal.TrabalhaOnline)
                {
                    bool s = Connect();
                    if (s)
                        tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, _bterminal.IsV2 ? new ResultBIO<bool>(true, enums.BS2ErrorCode.BS_SDK_SUCCESS).Retorno : new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS).Retorno);
                    else
                        tr.SetNaoTransferido(_bterminal.IsV2 ? new ResultBIO<bool>(true, enums.BS2ErrorCode.BS_SDK_SUCCESS).Retorno : new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS).Retorno);
                }
                else
                    tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, _bterminal.IsV2 ? new ResultBIO<bool>(true, enums.BS2ErrorCode.BS_SDK_SUCCESS).Retorno : new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS).Retorno);


            }
            catch (Exception ex)
            {
                tr.SetNaoTransferido(ex.Message);
                ServiceBiometria2.Log("TerminalSuprema | StartLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | StartLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Sets the parent's ForceStop to five minutes from now before disconnecting; StartLigacao
        /// clears it again. Terminals that work online are marked done without a disconnect.
        /// </summary>
        private void StopLigacao(BTerminalTransfer tr)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | StopLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Início");

                _parent.ForceStop = Sige3.Business.Sige3AppBase.Now.AddMinutes(5);
                if (!_bterminal.TrabalhaOnline)
                {
                    var retorno = hard.DisConnect();
                    if (retorno.Ok)
                        tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, retorno.Retorno);
                    else
                        tr.SetNaoTransferido(retorno.Retorno);
                    ServiceBiometria2.Log("TerminalSuprema | StopLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + retorno.Retorno);
                }
                else
                {
                    tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, _bterminal.IsV2 ? new ResultBIO<bool>(true, enums.BS2ErrorCode.BS_SDK_SUCCESS).Retorno : new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS).Retorno);
                    ServiceBiometria2.Log("TerminalSuprema | StopLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + (_bterminal.IsV2 ? new ResultBIO<bool>(true, enums.BS2ErrorCode.BS_SDK_SUCCESS).Retorno : new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS).Retorno));
                }
            }
            catch (Exception ex)
            {
                tr.SetNaoTransferido(ex.Message);
                ServiceBiometria2.Log("TerminalSuprema | StopLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | StopLigacao | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Removes the user by the first identifier that applies: the stored IDTerminal when
        /// positive, then each card listed for the user in multi-card mode, then the process number
        /// or the database ID when positive. With several cards, ret holds the last card's result,
        /// so earlier failures are only logged. If no identifier applies, ret keeps its initial
        /// success and the row is marked transferred. An exception is only logged and leaves the
        /// row unchanged.
        /// </summary>
        private void ApagarUtilizador(BTerminalTransfer tr, string motivo = "")
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Início");
                ResultBIO<bool> ret = new ResultBIO<bool>(true, BioError.BS_RET_CODE.BS_SUCCESS);
                
                if (tr.IDTerminal > 0)
                {
                    ret = hard.RemoveUser((uint)tr.IDTerminal);
                }
                else if (Business.MioApplication.Params.BiometriaUsaVariosCartoes)
                {
                    CartaoList cl = new CartaoList(Sige3.Business.Sige3AppBase.Database);
                    cl.SelectByUtilizador(tr.Utilizador);
                    foreach (var item in cl)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> CartaoID: " + item.CartaoID.ToString());
                        ret = hard.RemoveUser((uint)item.CartaoID);
                        if (!ret.Ok)
                            ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ret.Retorno);
                    }
                }
                else if (Business.MioApplication.Params.BiometriaUsaProcesso)
                {
                    if (tr.Utilizador.Processo > 0)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Processo: " + tr.Utilizador.Processo.ToString());
                        ret = hard.RemoveUser((uint)tr.Utilizador.Processo);
                        if (!ret.Ok)
                            ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ret.Retorno);
                    }
                }
                else
                {
                    if (tr.Utilizador.ID > 0)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> UtilizadorID: " + tr.Utilizador.ID.ToString());
                        ret = hard.RemoveUser((uint)tr.Utilizador.ID);
                        if (!ret.Ok)
                            ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ret.Retorno);
                    }
                }

                if (!ret.Ok)
                {
                    tr.SetNaoTransferido(ret.Retorno);
                    ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                    return;
                }

                tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, ret.Retorno);
                return;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return;
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | ApagarUtilizador | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Rebuilds the terminal's users from the database. Other queued ExportarUtilizadores rows
        /// are marked Duplicado so only this request runs. All users are removed from the terminal
        /// first, and if that fails nothing is queued. Then an access group transfer is queued,
        /// plus one TransferirUtilizador row per user with a valid access group. Failed user
        /// inserts are logged and do not fail the request.
        /// </summary>
        private bool ExportUtilizadores(BTerminalTransfer tr)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Inicio");

                BTerminalTransferList trasnfer = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
                trasnfer.SelectRowByTerminalTipo(_bterminal.ID, (int)enums.TransferTipos.ExportarUtilizadores);
                
                foreach (var item in trasnfer)
                {
                    if (item.ID == tr.ID)
                        continue;
                    
                    item.Info = BioTransferStatus.Duplicado.ToString();
                    item.Transferido = BioTransferStatus.Duplicado;
                    item.Update();
                }
                
                ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> RemoveAllUser");
                ResultBIO<bool> ret = hard.RemoveAllUser();
                
                if (!ret.Ok)
                {
                    tr.SetNaoTransferido(ret.Retorno);
                    ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                    return false;
                }
                
                // If queuing the access group fails, the request is marked not transferred after
                // the terminal has already been emptied.
                var ags = BTerminalTransfer.InsertAccessGroup(this._bterminal.ID);
            
                if (!ags.NoError)
                {
                    ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + ags.ErrorMsg(), EventLogEntryType.Error);
                    tr.SetNaoTransferido(ags.ErrorMsg());
                    return false;
                }
            
                var usrs = BUtilizadorTerminalInfoList.SelectByTerminalGrupoAcessoValido(this._bterminal);
                foreach (var item in usrs)
                {
                    var us = BTerminalTransfer.InsertUtilizador(this._bterminal.ID, item.refUtilizador, enums.TransferTipos.TransferirUtilizador);
                    if (!us.NoError)
                        ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + _bterminal.Nome + " " + _bterminal.IP + " -> " + us.ErrorMsg(), EventLogEntryType.Error);
                }

                // The stored text is the SDK success code of the terminal's family, as a string.
                tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, _bterminal.IsV2 ? enums.BS2ErrorCode.BS_SDK_SUCCESS.ToString() : BioError.BS_RET_CODE.BS_SUCCESS.ToString());
                return true;
            }
            catch (Exception ex)
            {
                ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return false;
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | ExportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Copies authentication data from the terminal into the database. Other queued import rows
        /// are marked Duplicado. The terminal is reloaded from the database so the
        /// ImportaAutenticacaoTerminal option is read fresh, and without that option the request
        /// fails. Each terminal record is matched to a user by card ID, process number or database
        /// ID, and unmatched records are logged and skipped. Fingerprints, the card serial and
        /// faces are stored when present, and a per-terminal info row records the counts with
        /// Enviado 1.
        /// </summary>
        private bool ImportUtilizadores(BTerminalTransfer tr)
        {
            try
            {
                ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Inicio");
                BTerminalTransferList trasnfer = new BTerminalTransferList(Sige3.Business.Sige3AppBase.Database);
                trasnfer.SelectRowByTerminalTipo(_bterminal.ID, (int)enums.TransferTipos.ImportarUtilizadores);

                foreach (var item in trasnfer)
                {
                    if (item.ID == tr.ID)
                        continue;

                    item.Info = BioTransferStatus.Duplicado.ToString();
                    item.Transferido = BioTransferStatus.Duplicado;
                    item.Update();
                }
                var _terminal1 = BTerminal.GetByID(Sige3.Business.Sige3AppBase.Database, _bterminal.ID);
                if (!_terminal1.ImportaAutenticacaoTerminal)
                {
                    tr.SetNaoTransferido("Opção 'Importar autenticação do terminal' não está activa para este terminal.");
                    ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Opção 'Importar autenticação do terminal' não está activa para este terminal.", EventLogEntryType.Warning);
                    return false;
                }

                List<long> users = new List<long>();

                ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | GetAllUserInfoBEPlus | " + tr.Terminal.Nome + " " + tr.Terminal.IP);
                ResultBIO<List<object>> ret = hard.GetAllUserInfoBEPlus();
                if (!ret.Ok)
                {
                    tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, ret.Retorno);
                    ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ret.Retorno, EventLogEntryType.Error);
                    return false;
                }

                ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | GetAllUserInfoBEPlus |  " + tr.Terminal.Nome + " " + tr.Terminal.IP + " | Número de registos > " + ret.Dados.Count.ToString());

                Utilizador utilizador = new Utilizador(Sige3.Business.Sige3AppBase.Database);
                foreach (var item in ret.Dados)
                {
                    // In multi-card mode the terminal ID is a card ID and maps to that card's
                    // owner. A card without an owner leaves utilizador null, so the record is
                    // skipped below.
                    if (Business.MioApplication.Params.BiometriaUsaVariosCartoes && Business.Biometria.Terminais.SupremaUtil.UserGetID(item) > 0)
                    {
                        var card = Cartao.GetByID(Business.Biometria.Terminais.SupremaUtil.UserGetID(item));
                        if (card != null && card.Utilizador != null)
                            utilizador = card.Utilizador;
                        else
                            utilizador = null;
                    }
                    else if (Business.MioApplication.Params.BiometriaUsaProcesso && Business.Biometria.Terminais.SupremaUtil.UserGetID(item) > 0)
                    {
                        utilizador = Utilizador.GetByProcessoTipo(Business.Biometria.Terminais.SupremaUtil.UserGetID(item), 0);
                    }
                    else
                        utilizador = Utilizador.GetByID(Business.Biometria.Terminais.SupremaUtil.UserGetID(item));

                    if (utilizador == null || utilizador.ID == 0)
                    {
                        ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Utilizador não encontrado: " + (item != null ? item.ToString() : null));
                        continue;
                    }

                    ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> A importar autenticação do utilizador " + utilizador.Processo.ToString() + " " + utilizador.Nome);
                    
                    // Inserir os dados biométricos
                    var npd = int.Parse(Business.Biometria.Terminais.SupremaUtil.UserDedos(item).ToString());
                    ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Nº impressões digitais " + npd.ToString());
                    if (hard.FingerSupported && npd > 0)
                    {
                        ushort[] chk = Business.Biometria.Terminais.SupremaUtil.UserChecsum(item);
                        utilizador.FingerPrint = Business.Biometria.Terminais.SupremaUtil.UserTemplate(item);
                        utilizador.FingerPrintNumber = npd;
                        utilizador.Checksum1 = int.Parse(chk[0].ToString());
                        utilizador.Checksum2 = int.Parse(chk[1].ToString());
                        utilizador.Update();
                    }

                    var nc = int.Parse(Business.Biometria.Terminais.SupremaUtil.UserCard(item).ToString());
                    ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Nº cartões " + nc.ToString());
                    // Only the user's Cartao receives the serial, and only when the terminal
                    // reports at least one card.
                    if (utilizador.Cartao != null && nc > 0)
                    {
                        utilizador.Cartao.Serial = Business.Biometria.Terminais.SupremaUtil.UserSerial(item);
                        utilizador.Cartao.Update();
                    }

                    int nfaces = int.Parse(Business.Biometria.Terminais.SupremaUtil.UserFace(item).ToString());
                    ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Nº caras " + nfaces.ToString());
                    // Existing face rows for the user are deleted first, so the import replaces
                    // them. The templates come as an unmanaged array of BS2Face structs. Each one
                    // is copied with PtrToStructure, and the pointer then advances by the struct
                    // size. Example: with size S, face p is read at the base address plus p times
                    // S.
                    if (hard.FaceSupported && nfaces > 0)
                    {
                        var uf = BUtilizadorFaceList.SelectByUtilizador(Sige3.Business.Sige3AppBase.Database, utilizador);
                        foreach (var it in uf)
                            it.Delete();

                        int sizeofbs2face = Marshal.SizeOf(typeof(Business.Biometria.Terminais.BS2Face));
                        IntPtr _face = Business.Biometria.Terminais.SupremaUtil.UserFaceTemplate(item);
                        
                        var vuu = typeof(Business.Biometria.Terminais.BS2Face);

                        for (int p = 0; p < nfaces; p++)
                        {
                            var u = (Business.Biometria.Terminais.BS2Face)Marshal.PtrToStructure(_face, vuu);
                        
                            var uface = new BUtilizadorFace(Sige3.Business.Sige3AppBase.Database);
                            uface.refUtilizador = utilizador.UtilizadorID;
                            uface.FaceIndex = p;
                            uface.FaceNumOfTemplates = (int)u.numOfTemplate;
                            uface.FaceFlag = (int)u.flag;
                            uface.FaceImageLen = (int)u.imageLen;
                            uface.FaceImageData = u.imageData;
                            uface.FaceTemplateData = u.templateData;
                            uface.Insert();

                            _face = (IntPtr)((long)_face + sizeofbs2face);
                        }
                    }

                    // The per-terminal info row is reused when one exists for this user and
                    // terminal, and created otherwise. It is saved with UpdateOrInsert.
                    var ta = BUtilizadorTerminalInfoList.SelectByUtilizadorTerminal(Sige3.Business.Sige3AppBase.Database, utilizador, _bterminal);
                    if (ta == null)
                    {
                        ta = new BUtilizadorTerminalInfo(Sige3.Business.Sige3AppBase.Database);
                        ta.refTerminal = _bterminal.ID;
                        ta.refUtilizador = utilizador.ID;
                    }

                    ta.NumCaras = nfaces;
                    ta.NumCartoes = nc;
                    ta.NumDedos = npd;
                    ta.Obs = "Importado";
                    ta.Enviado = 1;
                    ta.UpdateOrInsert();

                    // Each terminal record is released after its user data has been stored.
                    hard.ReleaseObject(item);
                }

                tr.SetTransferido(Sige3.Business.Sige3AppBase.Now, Sige3.Business.Sige3AppBase.Now, 0, _bterminal.IsV2 ? enums.BS2ErrorCode.BS_SDK_SUCCESS.ToString() : BioError.BS_RET_CODE.BS_SUCCESS.ToString());
                return true;
            }
            catch (Exception ex)
            {
                tr.SetNaoTransferido(ex.Message);
                ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> " + ex.Message, EventLogEntryType.Error);
                return false;
            }
            finally
            {
                ServiceBiometria2.Log("TerminalSuprema | ImportUtilizadores | " + tr.Terminal.Nome + " " + tr.Terminal.IP + " -> Fim");
            }
        }

        /// <summary>
        /// Sets the terminal clock to the application's current time, and the row's outcome depends
        /// on the result's Dados flag. encija is taken before the call and used for both
        /// timestamps.
        /// </summary>
        private void SendDia(BTerminalTransfer tr)
        {
            DateTime encija = Sige3.Business.Sige3AppBase.Now;
            var s = hard.SetTime(Sige3.Business.Sige3AppBase.Now);
            if (!s.Dados)
                tr.SetNaoTransferido("Erro a defenir dia " + s.Retorno);
            else
                tr.SetTransferido(encija, encija, 0, MioResources.Ok);
        }

        /// <summary>
        /// Makes the same SetTime call as SendDia; only the error text differs.
        /// </summary>
        private void SetData(BTerminalTransfer tr)
        {
            DateTime encija = Sige3.Business.Sige3AppBase.Now;
            var s = hard.SetTime(Sige3.Business.Sige3AppBase.Now);
            if (!s.Dados)
                tr.SetNaoTransferido("Erro a defenir hora " + s.Retorno);
            else
                tr.SetTransferido(encija, encija, 0, MioResources.Ok);
        }

        /// <summary>
        /// When the wrapper can execute methods, the link counts as working. Otherwise Firsttime is
        /// cleared and a one-off connect is tried. Success marks the row done, failure leaves it
        /// unchanged, and the wrapper is disconnected in both cases.
        /// </summary>
        private void CheckLigacao(BTerminalTransfer tr)
        {
            DateTime encija = Sige3.Business.Sige3AppBase.Now;
            if (Hard.CanExecuteMethod)
            {
                tr.SetTransferido(encija, encija, 0, MioResources.Ok);
            }
            else
            {
                hard.Firsttime = false;
                var s = hard.Connect(Sige3.Business.Sige3AppBase.Now);
                if (s.Dados)
                    tr.SetTransferido(encija, encija, 0, MioResources.Ok);
                var t = hard.DisConnect();
            }
        }

        /// <summary>
        /// Asks the wrapper to reset the terminal. If Dados is false, the row is marked not
        /// transferred with the wrapper's text.
        /// </summary>
        private void ResetTerminal(BTerminalTransfer tr)
        {
            DateTime encija = Sige3.Business.Sige3AppBase.Now;
            var s = hard.Reset();
            if (!s.Dados)
                tr.SetNaoTransferido("Erro a realizar reset " + s.Retorno);
            else
                tr.SetTransferido(encija, encija, 0, MioResources.Ok);
        }

        /// <summary>
        /// Rejects requests whose df is already past. mascara packs two 16-bit fields: the low half
        /// is compared with 1 to give the boolean argument, and the high half is the door number.
        /// Example: mascara 0x00020001 gives door 2 and true, and 0x00030000 gives door 3 and
        /// false. On success the whole mask is stored as the row's third value.
        /// </summary>
        private void AbrirPorta(BTerminalTransfer tr)
        {
            DateTime encija = Sige3.Business.Sige3AppBase.Now;
            if (tr.df < encija)
            {
                tr.SetNaoTransferido("Erro a abrir porta, data de processamento expirada ");
                return;
            }
            long tm = (tr.mascara & 0xFFFF);
            long td = ((tr.mascara >> 16) & 0xFFFF);
            var s = hard.StatusDoor((int)td, tm == 1);
            if (!s.Dados)
                tr.SetNaoTransferido("Erro a abrir porta " + s.Retorno);
            else
                tr.SetTransferido(encija, encija, tr.mascara, MioResources.Ok);
        }

        private static NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();
    }
}

/*
 * Drives one Ethernet canteen terminal. Open builds an mXSRabbitAccess from the terminal's IP,
 * port, card-number flag and a verification level derived from its mode, then wires its events and
 * opens it. Online requests from both request events go to the parent's RaiseRefeitorioRequest; a
 * missing or not-OK consumption result becomes a refusal. Access reports resolve the card and its
 * user before logging. Messages go to debug output and, when LogToDBVending is set, to the vending
 * log.
 */
using System;
using QuabeLor.Hardware;
using QuabeLor.Types;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Data.Sige3;
using QuabeLor.Hardware.MXS;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware.Ethernets;
using System.Diagnostics;
using Enums2 = QuabeLor.Types.Enums2;

namespace QuabeLor.Servers.Canteens
{
    public class Refeitorio
    {
        /// <summary>
        /// Owner that makes the consumption decision for each request.
        /// </summary>
        private Refeitorios _parent;
        private RedeEthernet _terminal;
        /// <summary>
        /// Created in Open; Close and ActivarAcessoPlaca use it without a null check, so Open must
        /// run first.
        /// </summary>
        private mXSRabbitAccess hard;

        public Refeitorio(Refeitorios parent, RedeEthernet terminal)
        {
            _parent = parent;
            _terminal = terminal;
        }
        public void Open()
        {
            Log("Refeitorio " + _terminal.IP + " Starting");
            hard = new mXSRabbitAccess(_terminal.IP, _terminal.Porto, _terminal.LerNCartao, this.getTipoVerificacoes(_terminal.Modo));

            // Handlers are attached before hard.Open so events raised while opening are not
            // missed.
            hard.OnAccess += new MxsEventAccess(hard_OnAccess);
            hard.OnAccessReq += new MxsEventAccessReq(hard_OnAccessReq);            
            hard.OnAccessMXSReq += new MxsEventAccessMXSReq(hard_OnAccessMXSReq);
            hard.OnSecurity += new MxsEventSecurity(hard_OnSecurity);
            hard.OnError += new mXSRabbitAccess.EventError(hard_OnError);
            hard.OnDebug += new mXSRabbitAccess.EventOnDebug(hard_OnDebug);
            hard.Open();
            Log("Refeitorio " + _terminal.IP + " Started");
        }

        private QuabeLor.Types.Enums2.TipoVerificacoes getTipoVerificacoes(QuabeLor.Hardware.CanCardModes tipo)
        {
            switch (tipo)
            {
                case CanCardModes.Leitura:
                    return Enums2.TipoVerificacoes.Todos;
                case CanCardModes.LeituraSemCrc:
                    return Enums2.TipoVerificacoes.Todos;
                case CanCardModes.LeituraSemSinal:
                    return Enums2.TipoVerificacoes.AntiClone;
                case CanCardModes.LeituraValida:
                    return Enums2.TipoVerificacoes.Todos;
            }
            return Enums2.TipoVerificacoes.Todos;
        }
        private void hard_OnDebug(string msg)
        {
            Debug.WriteLine(msg);
        }

        private void hard_OnError(MXSError error)
        {
            // Writes the hardware error to the error log under the "Refeitorio.HardError" source.
            LogWriter.WriteError("Refeitorio.HardError", error.ToString());
        }

        public void Close()
        {
            hard.Close();
            Log("Refeitorio " + _terminal.IP + " Stop");
        }
        void hard_OnAccess(mXSRabbitAccess sender, MsgAccess msg)
        {
            if (sender == null || msg == null) return;
            Log("Refeitorio: " + msg.Permit.ToString() + " " + GetAccessStr(msg));
            QuabeLor.Business.Cartoes.Cartao card;
            // The reader's TLC decides how msg.Serial is read. N_Cartao looks it up as a card
            // number, N_Codificado as an encoded serial, and any other mode leaves card null,
            // which is then logged as an invalid card.
            switch (sender.TLC)
            {
                case QuabeLor.Hardware.TipoLeituraCartoes.N_Cartao:
                    card = Cartao.GetByNumber(msg.Serial);
                    break;
                case QuabeLor.Hardware.TipoLeituraCartoes.N_Codificado:
                    card = Cartao.GetBySerial(msg.Serial);
                    break;
                default:
                    card = null;
                    break;
            }
            // The cast to object makes this a reference check, which bypasses any == overload on
            // Cartao.
            if ((object)card == null)
            {
                Log("ERROR: Cartão Inválido " + GetAccessStr(msg));
                return;
            }
            Utilizador ut = card.Utilizador;
            if ((object)ut == null)
            {
                Log("ERROR: Cartão não atíbuido (" + card.CardNumber.ToString() + ") " + GetAccessStr(msg));
                return;
            }

            // Passes the permit flag, the user and card IDs from MioApplication.GetID, the event
            // time and the raw serial.
            this.LogAcessos(msg.Permit, QuabeLor.Business.MioApplication.GetID(ut), msg.Hora, msg.Serial, QuabeLor.Business.MioApplication.GetID(card));
        }

        QuabeLor.Hardware.CAN.Cards.Results.CanAccessRequestResult hard_OnAccessMXSReq(mXSRabbitAccess sender, QuabeLor.Hardware.CAN.Cards.Results.CanAccessRequest msg)
        {
            CanAccessRequestResult.AccessResults _permit = CanAccessRequestResult.AccessResults.Autorizado;
            // The default reply is Negado; it is returned for a null sender or message, a null
            // result, or a result that is not OK.
            CanAccessRequestResult res = new CanAccessRequestResult(CanAccessRequestResult.AccessResults.Negado);
            if (sender == null || msg == null) return res;
            // The CAN request is converted to a MsgAccess and decided with this terminal and the
            // reader's own verification level.
            QuabeLor.Business.Refeicoes.RefeicaoConsumoResult result = _parent.RaiseRefeitorioRequest(new MsgAccess(msg.toMsgAccess()), _terminal, sender.TipoVerificacao);
            if (result == null) return res;
            if (result.IsOk())
                return new CanAccessRequestResult(msg, _permit, "");
            return res;
        }
        QuabeLor.Hardware.Ethernets.EthernetResponceTypes hard_OnAccessReq(mXSRabbitAccess sender, MsgAccess msg)
        {
            if (sender == null || msg == null) return EthernetResponceTypes.Invalid;
            QuabeLor.Business.Refeicoes.RefeicaoConsumoResult result = _parent.RaiseRefeitorioRequest(msg, _terminal, sender.TipoVerificacao);

            if (result == null) return EthernetResponceTypes.Invalid;
            // Ok only when the consumption result reports IsOk; a null or refused result maps to
            // Invalid.
            if (result.IsOk()) return EthernetResponceTypes.Ok;
            return EthernetResponceTypes.Invalid;
        }
        string GetAccessStr(MsgAccess msg)
        {
            if (msg == null) return "";
            string res = "";
            try
            {
                // If building the text throws, res is never assigned, so the method logs the error
                // and returns an empty string.
                res = "[Local:" + _terminal.RefeitorioNome + " Terminal:" + _terminal.Nome + " Leitor:" + msg.Local.ToString() + " Hora:" + msg.Hora.ToString() + " Serial:" + msg.Serial + "]";
            }
            catch (Exception ex)
            {
                LogWriter.WriteError("Refeitorio.GetAccessStr",ex);
            }
            return res;

        }
        string GetCardNome(Cartao card)
        {
            // "???" stands in for a missing card; otherwise the card number is returned.
            if (card == null) return "???";
            return card.CardNumber.ToString(); ;
        }
        string GetUserNome(Utilizador ut)
        {
            if (ut == null) return "???";
            // Joins name, processo and codigo with single spaces.
            return ut.Nome + " " + ut.Processo + " " + ut.Codigo;

        }
        void hard_OnSecurity(mXSRabbitAccess sender, MsgSecurity msg)
        {
            if (msg.Sinal == SecuritySinal.Abertura_de_porta)
            {
            }
            // Logs the security event type, reader location and signal.
            Log("SECUTITY: " + msg.Tipo.ToString() + " - " + msg.Local.ToString() + " - " + msg.Sinal.ToString());
        }
        void hard_OnError(mXSRabbitAccess.Errors error)
        {
            Log("ERROR: " + error.ToString());
        }

        private void Log(string msg)
        {
            Debug.WriteLine(msg);
            // Always writes to debug output; the database write depends on the LogToDBVending
            // parameter.
            if (QuabeLor.Business.MioApplication.Params.LogToDBVending) QuabeLor.Business.Logs.LogVending.Add(null, msg);
        }

        private void LogAcessos(bool permit, long ut, DateTime dh, string serial, long cartao)
        {
        }

        internal bool IsPonto(long pontoid)
        {
            if (_terminal == null) return false;
            // True only when this terminal's canteen reference equals the given ID; false when
            // there is no terminal.
            if (_terminal.refRefeitorio == pontoid) return true;
            return false;
        }

        internal void ActivarAcessoPlaca()
        {
            // Asks the hardware to grant access at the reader as an entry.
            hard.ActivaAcessoPlaca(Enums2.AccessTypes.Entrada);
        }
    }
}

using System;
using System.Diagnostics;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Hardware;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.Ethernets;
using QuabeLor.Hardware.MXS;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Servers.Access
{
    /// <summary>
    /// One turnstile or reader board on the network (RedeEthernet): each card read goes to the access service, whose
    /// result opens the turnstile or refuses the card.
    /// </summary>
    public class Torniquete
    {
        private Torniquetes _parent;
        private RedeEthernet _terminal;
        private mXSRabbitAccess hard;

        public Torniquete(Torniquetes parent, RedeEthernet terminal)
        {
            _parent = parent;
            _terminal = terminal;
        }

        public void Open()
        {
            Debug.WriteLine("Torniquete " + _terminal.IP + " Starting");
            hard = new mXSRabbitAccess(_terminal.IP, _terminal.Porto, _terminal.LerNCartao, TipoVerificacoes.Todos, _terminal.refAcessoPonto);
            hard.OnAccessReq += new MxsEventAccessReq(hard_OnAccessReq);
            hard.OnAccessMXSReq += new MxsEventAccessMXSReq(hard_OnAccessMXSReq);
            hard.OnError += new mXSRabbitAccess.EventError(hard_OnError);
            hard.Open();
        }

        public void Close()
        {
            if (hard != null) hard.Close();
        }

        /// <summary>
        /// A card read (or an identification read, in the identification mode) answered Ok only when the access is
        /// permitted; an unreadable read is registered as invalid.
        /// </summary>
        EthernetResponceTypes hard_OnAccessReq(mXSRabbitAccess sender, MsgAccess msg)
        {
            if (msg == null || string.IsNullOrEmpty(msg.Serial))
            {
                _parent.Parent.RaiseInvalid(_terminal);
                return EthernetResponceTypes.Nega;
            }
            AccessResults res = _parent.Parent.Raise(msg, _terminal);
            if (res != null && res.Permit) return EthernetResponceTypes.Permite;
            return EthernetResponceTypes.Nega;
        }

        CanAccessRequestResult hard_OnAccessMXSReq(mXSRabbitAccess sender, CanAccessRequest msg)
        {
            try
            {
                return _parent.Parent.RaiseAcessMXSRequest(msg, _terminal);
            }
            catch (Exception ex)
            {
                LogWriter.WriteError("Torniquete.AccessMXSReq", ex);
                return new CanAccessRequestResult(CanAccessRequestResult.AccessResults.Erro);
            }
        }

        void hard_OnError(MXSError error)
        {
            LogWriter.WriteError("Torniquete.HardError", error.ToString());
        }

        public long GetRedeID()
        {
            return _terminal.ID;
        }

        /// <summary>
        /// Sends the light state to the board ("e" and the state, the board's signal command).
        /// </summary>
        public void SendMessage(SemaforoTipos tipo)
        {
            if (hard != null) hard.SendCmd("e" + ((int)tipo).ToString());
        }

        internal bool IsPonto(long pontoid)
        {
            return _terminal != null && _terminal.refAcessoPonto == pontoid;
        }

        internal void ActivarAcessoPlaca()
        {
            if (hard != null) hard.ActivaAcessoPlaca(AccessTypes.Entrada);
        }
    }
}

/*
 * Connects this PC's CAN networks to the parent Servico. The constructor loads the CAN networks
 * configured for this PC's posto into a CanNets collection and registers their cards. It then
 * attaches the network events. Access and canteen (refeitorio) requests coming from the networks
 * are stamped with a sequential message id and handed to the parent, whose result is returned to
 * the network. Start and Stop only open and close the networks, so all setup is done before Start
 * is called.
 */
using QuabeLor.Hardware;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Hardware.CAN;
using QuabeLor.Hardware.CAN.Cards;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Sige3.Business;
using QuabeLor.Debugs;


namespace QuabeLor.Servers.Can
{
    public class CanLocal
    {
        private Servico _parent;
        private CanNets nets;
        /// <summary>
        /// Shared by both request handlers and post-incremented, so access and canteen requests
        /// draw from one sequence whose first value is 0.
        /// </summary>
        private int msgid = 0;


        public CanLocal(Servico parent)
        {
            _parent = parent;
            CanInit();
        }

        private void CanInit()
        {
            nets = new CanNets();
            // Only networks assigned to this PC's posto are loaded, so a network configured for
            // another posto is never opened here.
            QuabeLor.Business.Config.RedeSIGE.RedesCan.RedeCanList redes = 
            RedeCanList.SelectByPosto(Sige3AppBase.Database,
                                     QuabeLor.Business.CalteviaApplication.PostoPC);

            foreach (var rc in redes)
                InitNet(rc);

            // Handlers are attached after every network and card has been added, and before Start
            // opens the networks.
            nets.OnDebug += new CanNets.EventOnDebug(nets_OnDebug);
            nets.OnWait += new CanNets.EventOnWait(nets_OnWait);
            nets.OnAccessRequest += new CanNets.EventOnAccessRequest(nets_OnAccessRequest);
            nets.OnRefeitorioRequest += new CanNets.EventOnRefeitorioRequest(nets_OnRefeitorioRequest);
        }

        private CanAccessRequestResult nets_OnRefeitorioRequest(CanAccessRequest req)
        {
            // The id is stamped on the request before it is forwarded, so the parent receives an
            // already numbered request.
            req.TcpMsgID = msgid++;
            return _parent.RaiseCanRefeitorioRequest(req);
        }

        private void InitNet(RedeCan rc)
        {
            // Only serial networks are built; a RedeCan of any other Tipo is skipped without an
            // error or a log entry.
            switch(rc.Tipo)
            { 
                case CanNetTypes.Serial: InitNetSerial(rc); break;
            }
        }

        private void InitNetSerial(RedeCan rc)
        {
            SerialPortSettings ps;
            // Only the _9600_8_N_1 setting gives 9600 baud. Every other SerialConfig value falls
            // back to 19200.
            switch (rc.SerialConfig)
            {
                case Types.Enums.SerialConfigs._9600_8_N_1: ps = new SerialPortSettings(9600); break;
                default: ps = new SerialPortSettings(19200); break;
            }

            CanNet net = nets.AddSerial(rc.NetID, rc.SerialPorta, ps);

            foreach (QuabeLor.Business.Config.RedeSIGE.RedesCan.RedeCanCard card in rc.Cards)
            {
                D.W2("InitNetSerial", "Starting card" + card.CardID + " " + card.Modo.ToString(), false);
                QuabeLor.Applications.CalteviaApplicationBase.Log("Starting card" + card.CardID + " " + card.Modo.ToString());
                // Cards are matched in this order: canteen turnstile modes use the refeitorio ID;
                // CatraC/CatraM cards with a Sala use the room ID and direction; anything else
                // uses its first access point. A card that fits none of these is logged as
                // starting but is never added to the net.
                if (card.Modo == CanCardModes.CatraR || card.Modo == CanCardModes.CatraRDP)
                    net.AddCard(card.CardID, card.Modelo, card.Modo, card.Refeitorio.ID, card.LerNCartao, card.PostosRefeitorio);
                //Adiciona Refeitorio
                else if ((card.Modo == CanCardModes.CatraC || card.Modo == CanCardModes.CatraM) && card.Sala != null)
                    net.AddCard(card.CardID, card.Modelo, card.Modo, card.Sala.ID, card.LerNCartao, card.PostosAcessos, card.Sentido);
                // Adiciona Sala
                else if(card.AcessoPontos != null && card.AcessoPontos.Count > 0)
                    net.AddCard(card.CardID, card.Modelo, card.Modo, card.AcessoPontos[0].ID, card.LerNCartao, card.PostosAcessos, card.Sentido);
                // Adiciona Ponto de Passagem
            }
        }

        public void Start()
        {
            nets.Open();
        }

        public void Stop()
        {
            nets.Close();
        }

        private CanAccessRequestResult nets_OnAccessRequest(CanAccessRequest req)
        {
            req.TcpMsgID = msgid++;
            D.W2("nets_OnAccessRequest", req.FrameCan.ToFrame(), false);
            return _parent.RaiseCanAccessRequest(req);
        }

        private void nets_OnWait()
        {
        }

        private void nets_OnDebug(string msg)
        {
            Servico.Debug("Can: " + msg);
        }
    }
}

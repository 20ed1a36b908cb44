/*
 * Abstract base for one CAN network. It owns a card collection, filters incoming frames by network
 * id before the cards see them, and builds outgoing frames from card id, command and data.
 * Transport is left to subclasses through SendFrame, Open and Close. Debug text, wait calls and
 * access or refeitorio requests are forwarded up to the owning CanNets.
 */
using QuabeLor.Hardware.CAN.Cards;

namespace QuabeLor.Hardware.CAN.Networks
{
    public abstract class CanNet
    {
        protected CanNets nets;
        public CanNet(CanNets parent, int id) 
        {
            nets = parent;
            _id = id;
            // The cards get this network as their owner so they can send and raise requests
            // through it.
            _cards = new CanCards(this);
        }

        protected int _id;
        protected CanCards _cards;

        public int ID { get { return _id; } }

        public CanCard AddCard(int id, CanCardTypes tipo, CanCardModes modo, object tag, TipoLeituraCartoes tlc, Applications.Infos.IComputerBaseList postos)
        {
            // Cards added without a direction get AccessTypes.Indefinido.
            return AddCard(id, tipo, modo, tag, tlc, postos, Types.Enums2.AccessTypes.Indefinido);
        }

        public CanCard AddCard(int id, CanCardTypes tipo, CanCardModes modo, object tag, TipoLeituraCartoes tlc, Applications.Infos.IComputerBaseList postos, Types.Enums2.AccessTypes sentido)
        {
            CanCard c = CanCard.Create(this, id, tipo, modo, tag, tlc, postos, sentido);
            _cards.Add(c);

            return c;
        }

        
        protected void FrameReceived(CanFrame frame)
        {
            // Frames for another network id are dropped here, so cards only see frames of their
            // own network.
            if (frame.NetId != _id) return;
            _cards.FrameReceived(frame);
        }

        //basta enviar o data, pois o canid, cmd, etc, já sai pronto no frame... mete dados ai!
        internal void SendCmd(int CardId, string cmd, string data)
        {
            CanFrame frame = CanFrame.Create(_id, CardId, cmd, data);

            SendFrame(frame);
        }

        internal abstract void SendFrame(CanFrame frame);

        internal abstract void Open();
        internal abstract void Close();
        internal virtual void Wait() 
        {
            nets.Wait();
        }

        

        internal void Debug(string msg)
        {
            nets.Debug(msg);
            // The parent list is told first, then this network's own subscribers.
            if (OnDebug == null) return; else OnDebug(msg);
        }
        
        public delegate void EventOnDebug(string msg);
        public event EventOnDebug OnDebug;

        internal QuabeLor.Hardware.CAN.Cards.Results.CanAccessRequestResult RaiseOnAccessRequest(Cards.Results.CanAccessRequest req)
        {
            return nets.RaiseOnAccessRequest(req);
        }

        internal QuabeLor.Hardware.CAN.Cards.Results.CanAccessRequestResult RaiseOnRefeitorioRequest(Cards.Results.CanAccessRequest req)
        {
            return nets.RaiseOnRefeitorioRequest(req);
        }
    }
}

using System.Collections.Generic;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Hardware.CAN.Cards;

namespace QuabeLor.Hardware.CAN.Cards
{
    /// <summary>
    /// Lista de CanCard
    /// </summary>
    public class CanCards : List<CanCard>
    {
        /// <summary>
        /// CanNet onde estão estas comunicações
        /// </summary>
        private CanNet net;

        /// <summary>
        /// Construtor por defeito
        /// </summary>
        /// <param name="net">CanNet</param>
        public CanCards(CanNet net)
        {
            this.net = net;
        }

        /// <summary>
        /// Recebe frames desde o CanCard
        /// </summary>
        /// <param name="frame">Frame a serem processada</param>
        internal void FrameReceived(CanFrame frame)
        {            
            // Every card with a matching ID receives the frame, so duplicate IDs in the list all
            // process it.
            foreach (CanCard c in this)
                if (c.ID == frame.CanID)
                    c.FrameReceived(frame);
        }

        /// <summary>
        /// Adiciona texto à janela de debug.
        /// </summary>
        /// <param name="msg"></param>
        internal void Debug(string msg)
        {
            net.Debug(msg);
        }
    }
}

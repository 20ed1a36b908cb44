/*
 * Connects copier traffic carried over an mXSRabbit connection to application handlers. Incoming
 * messages are routed by their first two characters. Card reads are decoded, passed to
 * OnCardReaded and answered with a menu frame. Sale requests are decoded, passed to OnSellRequest
 * and answered with a sale confirmation. Menu answers are only forwarded to OnMenuAnswer.
 * Connection errors and debug text are re-raised through OnError and OnDebug, and Open and Close
 * pass straight through to the connection.
 */
using QuabeLor.Hardware.MXS;
using System.IO.Ports;

namespace QuabeLor.Hardware.Ethernets.Copiers
{
    public class mXSRabbitCopier
    {
        mXSRabbit mxs;
        private string host;
        private int port;

        public mXSRabbitCopier(string host, int port)
        {
            this.host = host;
            this.port = port;

            mxs = new mXSRabbit(host, port, 10000);
            mxs.OnMessage += mxsMessage;
            mxs.OnError += mxsOnError;
            mxs.OnDebug += this.mxs_OnDebug;
        }

        public string Host
        {
            get
            {
                return host;
            }
        }

        public int Port
        {
            get
            {
                return port;
            }
        }

        public void Open()
        {
            mxs.Open();
        }
        public void Close()
        {
            mxs.Close();
        }

        private void mxsMessage(RabbitMsg msg)
        {
            this.Debug("#31  Rcv:" + msg.Msg);
            // Messages shorter than two characters are dropped. The prefixes are distinct, so at
            // most one handler runs. Both "c1" and "c0" take the sale path, and other prefixes are
            // ignored after the debug line.
            if (msg.Msg.Length < 2) return;

            string cmd = msg.Msg.Substring(0, 2);

            if (cmd == "aA")
                CardReaded(msg.Msg);
            if (cmd == "aF")
                MenuAnswer(msg.Msg);
            if (cmd == "c1")
                SellRequested(msg.Msg);
            if (cmd == "c0")
                SellRequested(msg.Msg);
        }

        /// <summary>
        /// A frame that fails decoding gets no reply. A valid frame always gets one, because
        /// RaiseOnCardReaded substitutes an error result when no handler is attached or the handler
        /// returns null.
        /// </summary>
        private void CardReaded(string frm)
        {
            CardReaded cr = new CardReaded(frm);
            if (!cr.FrameOk)
                return;

            CardReadedResult card = RaiseOnCardReaded(cr);

            if (card == null)
                return;

            SendMenu(card);

        }

        private void MenuAnswer(string frame)
        {
            RaiseOnMenuAnswer(new MenuAnswer(frame));            
        }

        /// <summary>
        /// Unlike the card path, three cases all end with no reply: a request that fails decoding,
        /// a missing handler and a null confirmation.
        /// </summary>
        private void SellRequested(string frame)
        {
            SellRequest sr=new SellRequest(frame);
            if(sr.Error!=SellRequest.Errors.none)
                return;
            
            SellConfirm ret=RaiseOnSellRequest(sr);
            if(ret==null)
                return;

            SendSellConfirm(ret);

        }

        public void SendMenu(CardReadedResult result)
        {
            this.Debug("SendMenu: " + result.ToString());
            if (result == null)
                return;
            mxs.SendCmd(result.CreateFrame());   
            
        }

        public void SendSellConfirm(SellConfirm result)
        {
            if (result == null)
                return;
            mxs.SendCmd(result.CreateFrame());          
        }

        public delegate CardReadedResult EventCardReaded(CardReaded card);
        public event EventCardReaded OnCardReaded;
        /// <summary>
        /// Never returns null. With no handler or a null answer, it builds an Other result with
        /// message "Error", which CreateFrame turns into the error frame.
        /// </summary>
        private CardReadedResult RaiseOnCardReaded(CardReaded card)
        {
            if (OnCardReaded == null)
                return new CardReadedResult(CardReadedResult.Errors.Other, "Error");

            CardReadedResult ret = OnCardReaded(card);

            if (ret != null)
                return ret;
            else
                return new CardReadedResult(CardReadedResult.Errors.Other, "Error"); ;
        }

        public delegate void EventMenuAnswer(MenuAnswer menuAnswer);
        public event EventMenuAnswer OnMenuAnswer;       
        private void RaiseOnMenuAnswer(MenuAnswer ma)
        {
            if (OnMenuAnswer == null)
                return;
            OnMenuAnswer(ma);
        }

        public delegate SellConfirm EventSellRequest(SellRequest sellRequest);
        public event EventSellRequest OnSellRequest;
        private SellConfirm RaiseOnSellRequest(SellRequest req)
        {
            if (OnSellRequest == null)
                return null;

            return OnSellRequest(req);
        }

        public delegate void EventOnError(MXSError error);
        public event EventOnError OnError;
        private void mxsOnError(MXSError error)
        {
            if (OnError == null)
                return;
            OnError(error);         
        }

        public delegate void EventOnDebug(string msg);
        public event EventOnDebug OnDebug;
        private void Debug(string msg)
        {
            if (OnDebug == null)
                return;
            OnDebug(msg);
        }

        private void mxs_OnDebug(string msg)
        {
            this.Debug(msg);
        }

        /// <summary>
        /// Sends the bare "C0" prefix that SellConfirm frames start with, without a credit field.
        /// </summary>
        public void SendSellCancel()
        {
            mxs.SendCmd("C0");
        }


    }
}

using System;
using System.Collections.Generic;


using System.Diagnostics;   //para usar Debug.WriteLine
using System.Threading;
using System.Timers;        //utilizo TIMER para controle do timeout
using Timer = System.Timers.Timer; //evitar conflito com System.Windows.Forms.Timer

namespace QuabeLor.Hardware.MXS
{
    /// <summary>
    /// Queue of messages sent one at a time: only the head is in flight, and the next goes out only
    /// after its ack arrives; a timeout clears the whole queue.
    /// </summary>
    public class RabbitMsgs
    {
        mXSRabbit _parent;
        List<RabbitMsg> _list;
        Timer _timerTimeOut;
        /// <summary>
        /// Starts at '9' so the first NextIndex wraps to '0'; indices then cycle '0'..'9', e.g. 9
        /// -&gt; 0 -&gt; 1.
        /// </summary>
        byte _index = 0x39; //inicia indice na char: 9 e com +1 passará por _NextIndex e ficará em: 0x30=48=char '0'
        int _timeout = 5000;

        public RabbitMsgs(mXSRabbit parent)
        {
            _parent = parent;
            _list = new List<RabbitMsg>();
        }

        /// <summary>
        /// Each read advances the counter, so read it once per message.
        /// </summary>
        internal char NextIndex
        {
            get
            {
                _index++;
                if (_index > 0x39) _index = 0x30;
                return (char)_index;
            }
        }

        public List<RabbitMsg> list
        {
            get
            {
                return _list;
            }
        }

        public int Timeout
        {
            get { return GetTimeout(); }
            set { _timeout = value; }
        }

        private int GetTimeout()
        {
            // A timeout of zero or less becomes a 1 ms interval, and the elapsed handler then skips
            // raising the error because _timeout is not above zero.
            if (_timeout <= 0) return 1;
            return _timeout;
        }

        public Timer TimerTimeOut
        {
            get { return GetTimerTimeOut(); }
        }

        /// <summary>
        /// Created lazily, so the interval is taken from Timeout on first use; setting Timeout
        /// later does not change an existing timer.
        /// </summary>
        private Timer GetTimerTimeOut()
        {
            if (_timerTimeOut != null) return _timerTimeOut;
            
            _timerTimeOut = new Timer();
            _timerTimeOut.Interval = Timeout;
            _timerTimeOut.Elapsed += new ElapsedEventHandler(_timerTimeOut_Elapsed);
            return _timerTimeOut;

        }

        void _timerTimeOut_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Clears under the same lock NewMsg and ReceivedAck take, so no send starts while the
            // queue is emptied.
            lock (((System.Collections.ICollection)list).SyncRoot) //nao enviar nada enquanto eu estiver limpando a fila de mensagens
            {
                TimerTimeOut.Enabled = false;
                Debug.WriteLine(_parent.Host + " Error TIMEOUT ");
                //deve cancelar toda a fila de mensagens
                list.Clear();
            }

            // Raised outside the lock so the parent's error handler cannot block other queue
            // users.
            if (_timeout > 0) _parent.Error(MXSError.Timeout);
        }

        public void NewMsg(string msg)
        {
            NewMsg("", msg);
        }

        /// <summary>
        /// The timer being enabled means a message is in flight; a new message is then only queued
        /// and waits for the ack of the head.
        /// </summary>
        public void NewMsg(string cmd, string msg)
        {
            RabbitMsg mxsMsg = null; //define se existe alguma mensagem atual a ser enviada!
            lock (((System.Collections.ICollection)list).SyncRoot) //nao enviar nada enquanto eu estiver limpando a fila de mensagens
            {
                RabbitMsg m = new RabbitMsg(_parent, NextIndex, msg, cmd);
                list.Add(m);
                if (list.Count >= 1 && !TimerTimeOut.Enabled) { mxsMsg = list[0]; TimerTimeOut.Enabled = true; } //mensagem atual eh a primeira mensagem da lista
            }
            // Sent outside the lock; the timer is enabled under the lock before sending.
            if (mxsMsg != null) SendMsg(mxsMsg);
        }

        internal void ReceivedAck(RabbitMsg msg)
        {
            ReceivedAck(msg, true);
        }

        /// <summary>
        /// The ack must match the head's index and length; with needack false a mismatch is ignored
        /// and the queue still advances.
        /// </summary>
        internal void ReceivedAck(RabbitMsg msg, bool needack)
        {
            bool teveerro = false;
            try
            {
                lock (((System.Collections.ICollection)list).SyncRoot) //nao enviar nada enquanto eu estiver limpando a fila de mensagens
                {
                    TimerTimeOut.Enabled = false;
                    bool erro = true;
                    // Starts true and is narrowed, so it ends true only when the queue is
                    // non-empty and both index and length match.
                    erro = erro && list.Count > 0 && msg.Index == list[0].Index;
                    erro = erro && list.Count > 0 && msg.Len == list[0].Len;
                    Debug.WriteLine(_parent.Host + " --- " + GetLista() + " -- " + msg.TcpMsg);
                    if (!erro && needack)
                    {
                        Debug.WriteLine(_parent.Host + " Error ACK ");
                        teveerro = true;
                        Erro(MXSError.GWS_ACK_Error);
                    }
                    else
                    {
                        SendNextMsg();
                        teveerro = true;
                    }
                }
            }
            catch
            {
                if (!teveerro) { teveerro = true; }
                Erro(MXSError.TCP_error);
            }
        }

        private string GetLista()
        {
            string ss = "";
            if (list == null) return "null";
            if (list.Count == 0) return "Zero";

            for (int i = 0; i < list.Count; i++)
            {
                if (ss != "") ss += "|";

                ss += list[i].TcpMsg;

            }

            return ss;
        }

        /// <summary>
        /// Drops the acknowledged head, then sends the new head if any; an empty queue leaves the
        /// timer off.
        /// </summary>
        private void SendNextMsg()
        {
            if (list.Count > 0) list.RemoveAt(0);
            if (list.Count > 0) SendMsg();
        }

        private void SendMsg()
        {
            TimerTimeOut.Enabled = true;
            _parent.Send(list[0]);

        }

        private void SendMsg(RabbitMsg msg)
        {
            TimerTimeOut.Enabled = true;
            _parent.Send(msg);

        }

        private void Erro(MXSError error)
        {
            _parent.Error(error);
        }

        internal void Close()
        {
            lock (((System.Collections.ICollection)list).SyncRoot) //nao enviar nada enquanto eu estiver limpando a fila de mensagens
            {
                try
                {
                    // Disabling the timer first keeps a pending timeout from reporting a
                    // communication error after close.
                    if (TimerTimeOut != null) TimerTimeOut.Enabled = false;
                    //se nao desativar o timeout de comunicação, ficará dando erro de comunicação
                    if (_list != null) _list.Clear();
                    //se ficar mensagem na fila, ira dar erro de "fila nao vazia" qndo abrir
                }
                catch { }
            }
        }

    }

}

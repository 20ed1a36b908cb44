/*
 * Talks to a vending machine over TCP using text frames, wrapped as #cmd* when sending and ##cmd**
 * when receiving. Incoming chunks are added to a shared buffer and split into frames under a
 * mutex. Each frame is dispatched by its first letter to a handler that first asks a
 * VendingStateMachine whether the command is allowed. Outgoing commands wait in a queue, and
 * TrySend writes the head only when no answer is pending, with a one-second answer timeout that
 * cancels or resets. Open sends a reset and waits up to five seconds for the reply, which starts a
 * nine-second ping cycle; a missed reset or ping answer triggers a reconnect.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Hardware.MXS;
using System.Timers;
using System.Threading;
using QuabeLor.Net;
using System.Diagnostics;
using Timer = System.Timers.Timer;


namespace QuabeLor.Hardware.Vending
{
    public class mXSRabbitVending
    {
        /// <summary>
        /// One-shot timer with a one-second interval, armed by TrySend when the message it sent
        /// expects an answer.
        /// </summary>
        Timer AnsTimeOut;
        /// <summary>
        /// While this is true, TrySend leaves the queue untouched. Answer handlers and the timeout
        /// clear it.
        /// </summary>
        Boolean waitAns = false;
        VendingStateMachine vsm;
        Mutex mutexDetect;
        TCPClient2 tcp;
        private string _host;
        private int _port ;


        public mXSRabbitVending(string host, int port)
        {
            mutexDetect = new Mutex();
            vsm = new VendingStateMachine(this);
            _host = host;
            _port = port;
            tcp = new TCPClient2(host,port);
            AnsTimeOut = new Timer();
            AnsTimeOut.Interval = 1000;
            AnsTimeOut.AutoReset = false;
            AnsTimeOut.Elapsed += new ElapsedEventHandler(AnsTimeOut_Elapsed);
            tcp.OnBufferReceived += new TCPClient2.EventBufferReaded(tcp_OnBufferReceived);
            InitPing();
        }

        /// <summary>
        /// If the unanswered command was the cancel E1, this starts a reset instead of cancelling
        /// again; otherwise it sends a cancel.
        /// </summary>
        void AnsTimeOut_Elapsed(object sender, ElapsedEventArgs e)
        {
            AnsTimeOut.Enabled = false;
            Debug("ANS TimeOut");
            waitAns = false;
            if (lastMessage.Cmd == "E1")
                BeginReset();
            else
                SendCancel();
        }

        public string Host 
        {
            get
            {
                return _host;
            }
        }

        public int Port
        {
            get
            {
                return _port;
            }
        }

        #region Sessao

        /// <summary>
        /// Clears the receive buffer, the queue and the wait flags before connecting, then starts a
        /// reset. It returns true whatever the connection outcome.
        /// </summary>
        public Boolean Open()
        {
            readBuffer = "";
            sendBuf = new List<Message>();
            waitAns = false;
            waitReset = false;
            Debug("TCP Open");
            tcp.Open();
            BeginReset();
            return true;
        }

        public void Close()
        {
            if (timerPing1 != null)
                timerPing1.Enabled = false;

            if (timerReset != null)
                timerReset.Enabled = false;

            tcp.Disconnect();
            if (AnsTimeOut != null)
                AnsTimeOut.Enabled = false;
            vsm.Reset();
        }

        /// <summary>
        /// Stops every timer and resets the state machine, then clears the receive buffer and,
        /// under sendLock, the queue. After that it reconnects and begins a new reset.
        /// </summary>
        public void Reconect()
        {
            if (timerPing1 != null)
                timerPing1.Enabled = false;

            if (timerReset != null)
                timerReset.Enabled = false;

            if (AnsTimeOut != null)
                AnsTimeOut.Enabled = false;
            vsm.Reset();
            readBuffer = "";
            lock (sendLock)
                sendBuf = new List<Message>();
            waitAns = false;

            Debug("TCP Reconnect");
            tcp.Reconnect();
            BeginReset();
        }

        Timer timerPing1;

        /// <summary>
        /// The ping timer is one-shot at 9 s. AnsReset first enables it, and its own handler
        /// re-arms it after each ping.
        /// </summary>
        void InitPing()
        {
            timerPing1 = new Timer();
            timerPing1.Elapsed += new ElapsedEventHandler(timerPing1_Elapsed);
            timerPing1.Interval = 9000;
            timerPing1.AutoReset = false;


        }

        /// <summary>
        /// While a reset is pending it returns without pinging. Being one-shot, the timer then
        /// stays off until AnsReset enables it again.
        /// </summary>
        void timerPing1_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (waitReset)
                return;

            timerPing1.Enabled = false;
            SendPing();
            timerPing1.Enabled = true;
        }

        Timer timerReset;
        bool waitReset;
        Timer _pingTimeout;
        public Timer pingTimeout
        {
            get
            {
                return GetPingTimeout();
            }
        }

        /// <summary>
        /// Created on first access with a 2 s period. SendPing enables it and AnsPing disables it,
        /// so a ping left unanswered for 2 s reports PingFail and reconnects.
        /// </summary>
        Timer GetPingTimeout()
        {
            if (_pingTimeout != null)
                return _pingTimeout;

            _pingTimeout = new Timer(2000);
            _pingTimeout.Elapsed += new ElapsedEventHandler(_pingTimeout_Elapsed);

            return _pingTimeout;
        }

        void _pingTimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerPing1.Enabled = false;
            _pingTimeout.Enabled = false;

            Error(Errors.PingFail);
            Reconect();
        }

        /// <summary>
        /// Returns at once if a reset is already pending. Otherwise it stops pinging, queues R1 and
        /// arms a one-shot 5 s watchdog. When the watchdog expires, it reports HardwareFailure and
        /// reconnects, unless AnsReset has already cleared waitReset.
        /// </summary>
        public void BeginReset()
        {
            if (waitReset)
                return;

            waitReset = true;

            timerPing1.Enabled = false;

            SendReset();
            if (timerReset == null)
            {
                timerReset = new Timer();
                timerReset.Interval = 5000;
                timerReset.Elapsed += new ElapsedEventHandler(timerReset_Elapsed);
                timerReset.AutoReset = false;
            }

            timerReset.Enabled = true;
        }



        void timerReset_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerReset.Enabled = false;
            // If AnsReset cleared the flag just before expiry, nothing more is done.
            if (!waitReset)
                return;
            waitReset = false;

            Error(Errors.HardwareFailure);
            Reconect();
        }

        #endregion

        #region Recepcao

        /// <summary>
        /// Empty frames are dropped, and unrecognised ones are reported as Frame_Invalida.
        /// </summary>
        void DataReceived(String frm)
        {
            if (String.IsNullOrEmpty(frm))
                return;

            Debug(frm);

            Commands cmd = GetCommand(frm);

            switch (cmd)
            {
                case Commands.Init: AnsInit(); break;
                case Commands.Reset: AnsReset(); break;
                case Commands.CardReaded: RcvPassgemDeCartao(frm); break;
                case Commands.TransBegin: AnsInicioSessao(); break;
                case Commands.ProductSelect: RcvProductSelect(frm); break;
                case Commands.VendaRealizada: RcvVenda(frm, cmd); break;
                case Commands.VendaRegeitada: RcvVenda(frm, cmd); break;
                case Commands.VendaCancelada: RcvVenda(frm, cmd); break;
                case Commands.TransCancel: AnsCancelarVenda(); break;
                case Commands.Ping: AnsPing(); break;
                default: Error(Errors.Frame_Invalida); break;
            }
        }

        /// <summary>
        /// Acknowledges with 'c' before validating. After the command letter is dropped, the last
        /// four characters are the pin and the rest is the serial: cABCD1234 gives serial ABCD and
        /// pin 1234. The subscriber's balance is then sent as the transaction start, or as a cancel
        /// when it is zero or less.
        /// </summary>
        void RcvPassgemDeCartao(String buf)
        {
            Write("c");


            if (buf.Length < 6)
            {
                Error(Errors.Frame_Invalida);
                return;
            }

            buf = buf.Substring(1);


            if (!vsm.ProcessCommand(Commands.CardReaded))
                return;

            String serial = buf.Substring(0, buf.Length - 4);
            String pin = (buf.Substring(buf.Length - 4));
            decimal init = RaiseOnCardReaded(serial, pin);
            SendTransBegin(init);
        }

        string rcvProduto;
        string rcvPreco;
        /// <summary>
        /// Characters 1 to 5 are the price and the rest is the product, so p00150A3 gives price
        /// 00150 and product A3. Both are kept for the sale report that follows.
        /// </summary>
        void RcvProductSelect(String buf)
        {
            if (buf.Length < 6)
            {
                Error(Errors.Frame_Invalida);
                return;
            }

            if (!vsm.ProcessCommand(Commands.ProductSelect))
                return;

            rcvPreco = buf.Substring(1, 5);
            rcvProduto = buf.Substring(6);

            RaiseProductSelect(rcvProduto, rcvPreco);

        }
        /// <summary>
        /// Acknowledges with 'V'. The frame must be exactly two characters long, and the second
        /// character is the result digit passed to OnBuy along with the last selected product and
        /// price.
        /// </summary>
        void RcvVenda(String buf,Commands command)
        {
            Write("V");
            if (buf.Length != 2)
            {
                Error(Errors.Frame_Invalida);
                return;
            }

            if (!vsm.ProcessCommand(command))
                return;

            String result = buf.Substring(1);
            RaiseOnBuy(rcvProduto, rcvPreco, result);
        }

        void AnsInit()
        {
            if (!vsm.ProcessCommand(Commands.Init))
                return;
            waitAns = false;
            waitReset = false;

            if (AnsTimeOut != null)
                AnsTimeOut.Enabled = false;

            TrySend();
        }
        /// <summary>
        /// Ends the reset by stopping its watchdog, clearing both wait flags, sending anything
        /// queued and starting the ping cycle.
        /// </summary>
        void AnsReset()
        {
            if (!vsm.ProcessCommand(Commands.Reset))
                return;

            timerReset.Enabled = false;
            waitAns = false;
            waitReset = false;
            if (AnsTimeOut != null)
                AnsTimeOut.Enabled = false;
            TrySend();
            timerPing1.Enabled = true;
        }
        void AnsInicioSessao()
        {
            if (!vsm.ProcessCommand(Commands.TransBegin))
                return;

            waitAns = false;
            AnsTimeOut.Enabled = false;
            TrySend();
        }
        void AnsCancelarVenda()
        {
            if (!vsm.ProcessCommand(Commands.TransCancel))
                return;

            waitAns = false;

            if (AnsTimeOut != null)
                AnsTimeOut.Enabled = false;

            TrySend();
        }

        /// <summary>
        /// Stops the ping timeout. The reset watchdog is stopped only when no reset is pending.
        /// </summary>
        void AnsPing()
        {

            if (!vsm.ProcessCommand(Commands.Ping))
                return;

            pingTimeout.Enabled = false;
            if (!waitReset)
                timerReset.Enabled = false;

            if (AnsTimeOut != null)
                AnsTimeOut.Enabled = false;
            waitAns = false;
            TrySend();
        }

        /// <summary>
        /// Matches the first character, ignoring case. A 'v' needs a second character of 1, 2 or 3;
        /// any other frame ends as none.
        /// </summary>
        Commands GetCommand(String frm)
        {
            if (frm.Length < 1)
                return Commands.none;
            if (frm[0] == 'x' || frm[0] == 'X')
                return Commands.Init;
            if (frm[0] == 'r' || frm[0] == 'R')
                return Commands.Reset;
            if (frm[0] == 'c' || frm[0] == 'C')
                return Commands.CardReaded;
            if (frm[0] == 'b' || frm[0] == 'B')
                return Commands.TransBegin;
            if (frm[0] == 'p' || frm[0] == 'P')
                return Commands.ProductSelect;
            if (frm[0] == 'v' || frm[0] == 'V')
            {
                if (frm.Length < 2)
                    return Commands.none;

                switch (frm[1])
                {
                    case '1': return Commands.VendaRealizada;
                    case '2': return Commands.VendaRegeitada;
                    case '3': return Commands.VendaCancelada;
                }
            }

            if (frm[0] == 'e' || frm[0] == 'E')
                return Commands.TransCancel;

            if (frm[0] == 'a' || frm[0] == 'A')
                return Commands.Ping;



            return Commands.none;
        }

        /// <summary>
        /// Under mutexDetect, drops everything before the first ## and, when a ** follows, extracts
        /// the text between them, removes the frame from the buffer and dispatches it. A nested
        /// call then handles any further complete frames, and the method returns false once none
        /// remains. For example, xx##A1**##r yields frame A1 and leaves ##r for the next chunk.
        /// </summary>
        bool FrameDetect()
        {
            try
            {
                mutexDetect.WaitOne();
                int idx = IndexOfSOF(readBuffer);
                if (idx == -1)
                {
                    mutexDetect.ReleaseMutex();
                    return false;
                }

                readBuffer = readBuffer.Substring(idx);

                int eof = IndexOfEOF(readBuffer);
                if (eof == -1)
                {
                    mutexDetect.ReleaseMutex();
                    return false;
                }

                String frm = readBuffer.Substring(2, eof - 2);

                readBuffer = readBuffer.Substring(eof + 2);

                Debug("Rcv: ##" + frm + "**");
                DataReceived(frm);
                mutexDetect.ReleaseMutex();

                while (FrameDetect())
                { }

            }
            catch (Exception ex)
            {
                Debug("Ex:" + ex.ToString());
                try
                {
                    mutexDetect.ReleaseMutex();
                }
                catch
                { }
            }
            return false;
        }

        int IndexOfSOF(string buf)
        {
            if (String.IsNullOrEmpty(buf))
                return -1;
            return buf.IndexOf("##");
        }

        /// <summary>
        /// True when ## starts at the index; false when fewer than two characters remain from
        /// there.
        /// </summary>
        bool IsSOF(string buf, int index)
        {
            if (buf.Length < index + 2)
                return false;
            return (buf[index] == '#' && buf[index + 1] == '#');
        }

        int IndexOfEOF(string buf)
        {
            if (String.IsNullOrEmpty(buf))
                return -1;
            return buf.IndexOf("**");
        }

        bool IsEOF(string buf, int index)
        {
            if (buf.Length < index + 2)
                return false;
            return (buf[index] == '*' && buf[index + 1] == '*');
        }

        string readBuffer;

        /// <summary>
        /// Each TCP chunk is appended to the buffer, so a frame split across chunks is joined
        /// before detection.
        /// </summary>
        private void tcp_OnBufferReceived(TCPClient2 sender, string message)
        {
            readBuffer += message;
            Debug("Buf: " + readBuffer);
            FrameDetect();

        }
        #endregion

        #region Envio

        /// <summary>
        /// Queue of outgoing commands. Adding to it, taking from it and replacing it all happen
        /// under sendLock.
        /// </summary>
        List<Message> sendBuf;
        readonly object sendLock = new object();
        Message lastMessage;

        /// <summary>
        /// Writes the head of the queue only when no answer is pending and keeps it as lastMessage
        /// for the timeout handler. It arms AnsTimeOut exactly when that message expects an answer.
        /// It returns true only if something was written, and any exception yields false.
        /// </summary>
        bool TrySend()
        {
            lock (sendLock)
            {
                try
                {

                    if (waitAns)
                        return false;

                    if (sendBuf == null)
                        sendBuf = new List<Message>();

                    if (sendBuf.Count == 0)
                        return false;


                    Message frm = sendBuf[0];

                    lastMessage = frm;
                    Write(frm.Cmd);

                    waitAns = frm.Wait;
                    sendBuf.RemoveAt(0);

                    AnsTimeOut.Enabled = waitAns;
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// SendP1, SendP0 and SendE1 write directly, skipping both the queue and the answer wait.
        /// </summary>
        public void SendP1()
        {
            Write("P1");
        }

        public void SendP0()
        {
            Write("P0");
        }

        public void SendE1()
        {
            Write("E1");
        }

        /// <summary>
        /// Only adds to the queue; every caller follows with TrySend.
        /// </summary>
        private void Post(String Message, bool Wait)
        {
            Message cmd = default(Message);
            cmd.Cmd = Message;
            cmd.Wait = Wait;
            lock (sendLock)
                sendBuf.Add(cmd);
        }

        private void SendReset()
        {
            Post("R1", false);
            TrySend();
        }

        /// <summary>
        /// A balance of zero or less sends a cancel instead. Otherwise the balance in cents is
        /// zero-padded, or trimmed from the left, to five digits: 1.50 becomes B00150, and 1234.56
        /// becomes B23456. The state machine is then told the balance was sent.
        /// </summary>
        public void SendTransBegin(decimal saldo)
        {
            if(saldo<=0)
            {
                SendCancel();
                return;
            }
            saldo= saldo *100;
            int iSaldo = (int)(saldo);
            String ssaldo = iSaldo.ToString();
            while (ssaldo.Length < 5)
                ssaldo = "0" + ssaldo;
            while (ssaldo.Length > 5)
                ssaldo = ssaldo.Substring(1);

            Post("B" + ssaldo, true);
            TrySend();
            vsm.SendSaldo();
        }

        private void SendCancel()
        {
            Post("E1", true);
            TrySend();
        }

        /// <summary>
        /// The 2 s ping timeout is armed only when the ping was actually written, so a ping queued
        /// behind a pending answer goes out later without a timeout.
        /// </summary>
        public void SendPing()
        {
            Post("A1", false);
            if (TrySend())
                pingTimeout.Enabled = true;
        }

        #endregion

        #region Low_Level_IO

        /// <summary>
        /// Outgoing frames use the single markers # and *, while received frames use doubled ones.
        /// </summary>
        private void Write(String s)
        {
            Debug("Snd: #" + s + "*");
            tcp.Write("#" + s + "*");
        }
        #endregion

        #region Eventos
        #region DEvento OnProductSelect

        public delegate void EventProductSelected(String Produto, String preco);
        private event EventProductSelected _onProductSelect;
        public event EventProductSelected OnProductSelect { add { _onProductSelect += value; } remove { _onProductSelect -= value; } }
        void RaiseProductSelect(string produto, string preco)
        {
            if (_onProductSelect != null)
                _onProductSelect(produto, preco);
        }
        #endregion DEvento OnProductSelect

        #region DEvento OnCardReaded

        /// <summary>
        /// The subscriber returns the balance for the card. With no subscriber the balance is 0,
        /// which leads to a cancel.
        /// </summary>
        public delegate decimal EventCardReaded(string serial, string pin);
        public EventCardReaded OnCardReaded;
        public decimal RaiseOnCardReaded(String serial, String pin)
        {
            if (OnCardReaded == null)
                return 0;

            return OnCardReaded(serial, pin);
        }
        #endregion DEvento OnCardReaded

        #region DEvento OnBuy
        public delegate void EventBuy(String produto,String preco, string result);
        public EventBuy OnBuy;
        public void RaiseOnBuy(string produto, string preco, String result)
        {
            if (OnBuy == null)
                return;

            OnBuy(produto,preco,result);
        }
        #endregion DEvento OnBuy


        #region DEvento Debug

        public delegate void EventDebug(String msg);
        public EventDebug OnDebug;
        private void Debug(String msg)
        {
            System.Diagnostics.Debug.WriteLine(msg);
            if (OnDebug != null)
                OnDebug(msg);
        }

        #endregion Evento Debug

        #region DEvento Error

        public enum Errors
        {
            Resposta_Inesperada,
            Frame_Invalida,
            HardwareFailure,
            PingFail,
            TCPError
        }

        public delegate void EventError(Errors erro, String msg);
        public EventError OnError;
        void Error(Errors erro)
        {
            Error(erro, "");
        }

        /// <summary>
        /// Formats the error as name:message and writes it both through Debug and to the debugger
        /// output.
        /// </summary>
        void Error(Errors erro, string msg)
        {
            Debug(erro.ToString() + ":" + msg);
            System.Diagnostics.Debug.WriteLine(erro.ToString() + ":" + msg);
            
        }

        #endregion Evento Error
        #endregion
    }
}

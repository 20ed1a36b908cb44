/*
 * Base for CAN-connected controller cards: it holds a card's network, address, mode and access
 * settings, and gives subclasses a blocking request/response path. SendCmd writes a frame through
 * the CanNet, then WaitAnswer spins on the network's Wait until either FrameReceived sees the
 * awaited answer type or a timeout timer fires. FrameReceived is called with each incoming frame,
 * and the shared fields waiting, waitAns and _canResult carry that handshake between threads.
 * Subclasses supply command encodings and frame parsing through abstract methods, and raise
 * request events that fall back to the network's handlers. Create picks the subclass from the card
 * type.
 */
using System;
using System.Threading;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;
using System.Timers;
using System.Diagnostics;
using QuabeLor.Debugs;
using QuabeLor.Applications.Infos;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Hardware.CAN.Cards
{
    public abstract class CanCard
    {

        #region Enum

        public enum DebugModos
        {
            Liga = 1, Desliga = 0
        }

        public enum VariaveisModos
        {
            E2prom = 0,
            Todas = 1
        }

        public enum FuncionamentoModos
        {
            Dia = 0, Noite = 1, Ronda = 2
        }

        public enum EmergencyTypes
        {
            Normal = 0,
            EmPortaAberta = 1,
            EmPortaFechada = 2

        }

        public enum ModosBloqueio
        {
            BloqueiaAberta = 10,
            BloqueiaFechada = 11,
            Fim = 0
        }

        #endregion

        #region Fiels
        private AccessTypes _sentido;
        private IComputerBaseList _postos;

        private Mutex mutex1;
        private CanNet _net;
        private int _id;
        private CanCardModes _mode;
        private object _tag;
        private TipoLeituraCartoes _tlc;
        private System.Timers.Timer tsend;
        #endregion

        private CanCard() {
            mutex1 = new Mutex();
        }

        public CanCard(CanNet net, int id, CanCardModes mode, object tag, TipoLeituraCartoes tlc, IComputerBaseList postos, AccessTypes sentido)
            : this()
        {
            _net = net;
            _id = id;
            _mode = mode;
            _tag = tag;
            _tlc = tlc;
            _postos = postos;
            _sentido = sentido;
        }

        public AccessTypes ForcedSentido { get { return _sentido; } }
        public IComputerBaseList Postos { get { return _postos; } }
        public CanNet CanNet { get { return _net; } }
        public int ID { get { return _id; } }
        public CanCardModes Mode { get { return _mode; } }
        public object Tag { get { return _tag; } set { _tag = value; } }
        public TipoLeituraCartoes Tlc { get { return _tlc; } set { _tlc = value; } }
        /// <summary>
        /// Each command is encoded by the subclass; a card type that does not support one may
        /// return an error result without sending anything.
        /// </summary>
        public abstract CanResult Reset();
        public abstract CanResult GetVersao();
        public abstract CanResult GetStatus();
        public abstract CanResult ResetRFID();
        public abstract CanResult SetDateTime(DateTime data);
        public abstract CanResult InitVariaveis(VariaveisModos modo);
        public abstract CanResult ModoFuncionamento(FuncionamentoModos modo);
        public abstract CanResult EepromWrite(int address, byte value);
        public abstract CanResult EepromRead(int address, byte length);
        public abstract CanResult DebugMode(DebugModos Modo);
        public abstract CanResult CanStatus(DebugModos Modo);
        public abstract CanResult SetEmergency(CanCardMxs_K.EmergencyTypes_K tipo, DebugModos modo);
        public abstract CanResult BloqueioPorta(ModosBloqueio modo);
        public abstract CanResult InitRFIDReader();
        public abstract CanResult SetDoor(bool open);
        public abstract CanResult SetEmergency(EmergencyTypes tipo);


        private object key = new object();
        private bool sendavail = true;
        private object key2 = new object();

        private void InitSend()
        {
            if (tsend != null) return;

            tsend = new System.Timers.Timer(200);
            tsend.Elapsed += new ElapsedEventHandler(tsend_Elapsed);
        }

        private void tsend_Elapsed(object sender, ElapsedEventArgs e)
        {
            tsend.Enabled = false;
        }

        /// <summary>
        /// Only one request per card is in flight: the lock serialises threads, and since a Monitor
        /// lock lets its holding thread enter again, sendavail turns a nested call on that same
        /// thread into an immediate error result instead of a second wait.
        /// </summary>
        protected CanResult SendCmd(string cmd, string data, CanAnswerTypes wait)
        {

            lock (key) {
                if (!sendavail) return CanResult.Error();

                sendavail = false;
                try {
                    SendCmdNoAns(cmd, data);
                    CanResult res = WaitAnswer(wait);
                    return res;
                }
                finally {
                    // Reset in finally so an exception from SendCmdNoAns does not leave the card
                    // refusing every later command.
                    sendavail = true;
                }
            }
        }

        /// <summary>
        /// Sends without waiting for a reply; any failure is logged and rethrown, so it reaches
        /// SendCmd's caller.
        /// </summary>
        protected void SendCmdNoAns(string cmd, string data)
        {
            try {
                this.Debug("FrameWrite: " +  cmd + " " + data);
                _net.SendCmd(_id, cmd, data);
            }
            catch (Exception ex) {
                QuabeLor.Debugs.D.W2("SendCmdNoAns", ex);
                throw;
            }
        }

        #region  Receive

        private CanResult _canResult;
        private bool waiting = false;
        private CanAnswerTypes waitAns;
        private int _timeOut = 10000;
        private System.Timers.Timer ttimeout;

        protected abstract CanResult CreateCanResult(CanAnswerTypes tipo, CanFrame frame);
        protected abstract CanAnswerTypes GetAnswerType(CanFrame frame);

        /// <summary>
        /// Called for every incoming frame for this card: the newly parsed result always replaces
        /// _canResult, and the wait ends only when the frame's type equals the one WaitAnswer set.
        /// </summary>
        internal virtual void FrameReceived(CanFrame frame)
        {
            lock (key2) {
                D.W2("FrameReceived", frame.ToFrame(), false);
                CanAnswerTypes tipo = GetAnswerType(frame);
                this.Debug("FrameRead: " +  tipo.ToString() + " " + frame.ToString());
                _canResult = CreateCanResult(tipo, frame);
                // Once false, waiting stays false here; when waiting on Status, an Access frame
                // leaves it true and a Status frame clears it.
                waiting = waiting && !(tipo == waitAns);
            }
        }


        /// <summary>
        /// Blocks the caller until FrameReceived or the timeout handler clears waiting; the result
        /// is whatever _canResult holds at that moment, which is a TimeOut result when the timer
        /// ended the wait.
        /// </summary>
        protected CanResult WaitAnswer(CanAnswerTypes tipo)
        {
            waiting = true;
            waitAns = tipo;

            InitTimeOut();
            // Enabling the stopped timer starts a fresh interval, so each request gets the full
            // timeout.
            ttimeout.Enabled = true;
            while (waiting) {
                _net.Wait();
            }
            // Stopped here so it cannot fire into a later request.
            ttimeout.Enabled = false;
            return _canResult;
        }

        /// <summary>
        /// Milliseconds, default 10000; read once, when the timeout timer is first built on the
        /// first WaitAnswer.
        /// </summary>
        public int TimeOut
        {
            get { return _timeOut; }
            set { _timeOut = value; }
        }

        private void InitTimeOut()
        {
            if (ttimeout != null) return;

            ttimeout = new System.Timers.Timer(_timeOut);
            ttimeout.Elapsed += new ElapsedEventHandler(ttimeout_Elapsed);

        }

        /// <summary>
        /// Runs on a thread-pool thread; it disables itself so it fires once per request, and does
        /// nothing if the answer already arrived.
        /// </summary>
        private void ttimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            ttimeout.Enabled = false;
            if (!waiting) return;

            _canResult = CanResult.TimeOut();
            waiting = false;
            QuabeLor.Debugs.D.W2("ttimeout_Elapsed", "", false);
        }
        #endregion

        #region  Utils

        /// <summary>
        /// Day, month, hour and minute as two digits each, with no separators, year or seconds: 7
        /// March 09:05 gives "07030905".
        /// </summary>
        public string GetDTStr(DateTime dt)
        {
            string d = dt.Day.ToString("00");
            string m = dt.Month.ToString("00");
            string h = dt.Hour.ToString("00");
            string min = dt.Minute.ToString("00");
            return d + m + h + min;
        }



        // converte um word no min 1B 18
        public string HexW(int w)
        {
            // High byte is w / 256 and low byte the remainder: 6936 gives 27 and 24, hence "1B18";
            // only 0 to 65535 yields four digits.
            int b2 = w / 256;
            int b1 = w - (b2 * 256);
            return Hex(b2) + Hex(b1);
        }

        /// <summary>
        /// Two uppercase hex digits from the high and low nibble: 200 gives 12 and 8, so "C8";
        /// above 255 the high nibble exceeds 15, which HexL turns into an empty string.
        /// </summary>
        public static string Hex(int b)
        {
            int b1 = b;
            int b2 = (b1) / 16;
            int b3 = b1 - (b2 * 16);
            return HexL(b2) + HexL(b3);
        }

        private static string HexL(int b)
        {
            switch (b) {
                case 0:
                    return "0";
                case 1:
                    return "1";
                case 2:
                    return "2";
                case 3:
                    return "3";
                case 4:
                    return "4";
                case 5:
                    return "5";
                case 6:
                    return "6";
                case 7:
                    return "7";
                case 8:
                    return "8";
                case 9:
                    return "9";
                case 10:
                    return "A";
                case 11:
                    return "B";
                case 12:
                    return "C";
                case 13:
                    return "D";
                case 14:
                    return "E";
                case 15:
                    return "F";

                // Any value outside 0 to 15, negatives included, maps to an empty string rather
                // than throwing.
                default:
                    return "";
            }
        }

        #endregion

        #region Raise events

        public delegate void EventOnRexRequest();
        public event EventOnRexRequest OnRexRequest;
        /// <summary>
        /// Handlers run synchronously on the thread that raised the event; with no subscribers
        /// nothing happens.
        /// </summary>
        protected void RaiseOnRexRequest()
        {
            if (OnRexRequest != null)
                OnRexRequest();
        }

        public delegate void EventOnPortaRequest(ModosPortas tipo);
        public event EventOnPortaRequest OnPortaRequest;

        public enum ModosPortas { FechoPorta = 0, AberturaPorta = 1, DemasiadoTempoAberta = 2, AberturaNaoEsperada = 3, NaoAbriu = 9 }

        protected void RaiseOnPortaRequest(ModosPortas tipo)
        {
            if (OnPortaRequest != null)
                OnPortaRequest(tipo);
        }

        public delegate void EventOnMasterRequest();
        public event EventOnMasterRequest OnMasterRequest;
        protected void RaiseOnMasterRequest()
        {
            if (OnMasterRequest != null)
                OnMasterRequest();
        }

        public delegate CanAccessRequestResult EventOnAccessRequest(CanAccessRequest req);
        public event EventOnAccessRequest OnAccessRequest;
        /// <summary>
        /// A handler on this card takes precedence, and without one the request goes to the
        /// network-wide handler; with several subscribers, only the last one's result is returned.
        /// </summary>
        protected CanAccessRequestResult RaiseOnAccessRequest(CanAccessRequest req)
        {
            if (OnAccessRequest != null)
                return OnAccessRequest(req);
            else
                return _net.RaiseOnAccessRequest(req);
        }

        public delegate CanAccessRequestResult EventOnRefeitorioRequest(CanAccessRequest req);
        public event EventOnRefeitorioRequest OnRefeitorioRequest;
        /// <summary>
        /// Same fallback as RaiseOnAccessRequest.
        /// </summary>
        protected CanAccessRequestResult RaiseOnRefeitorioRequest(CanAccessRequest req)
        {
            if (OnRefeitorioRequest != null)
                return OnRefeitorioRequest(req);
            else
                return _net.RaiseOnRefeitorioRequest(req);
        }

        internal void RaiseOnAccess()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        internal void RaiseOnDoor()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        internal void RaiseOnEmergency()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        /// <summary>
        /// Maps the card type to its subclass with the same constructor arguments; any other type
        /// returns null, so callers must check.
        /// </summary>
        internal static CanCard Create(CanNet net, int id, CanCardTypes tipo, CanCardModes modo, object tag, TipoLeituraCartoes tlc, IComputerBaseList postos, AccessTypes sentido) {
            switch (tipo) {
                case CanCardTypes.Mxs_V:
                    return new CanCardMxs_V(net, id, modo, tag, tlc, postos, sentido);
                case CanCardTypes.Mxs3_1B18:
                    return new CanCardMxs3_1B18(net, id, modo, tag, tlc, postos, sentido);
                case CanCardTypes.Mxs_K:
                    return new CanCardMxs_K(net, id, modo, tag, tlc, postos, sentido);
                case CanCardTypes.Mxs_M20:
                    return new CanCardMxs_M20(net, id, modo, tag, tlc, postos, sentido);

                default:
                    return null;
            }
        }


      

        /// <summary>
        /// Debug text is forwarded to the owning network, which decides where it goes.
        /// </summary>
        internal void Debug(string msg)
        {
            _net.Debug(msg);
        }
    }
}

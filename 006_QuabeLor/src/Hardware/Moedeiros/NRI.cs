/*
 * Runs a coin acceptor that answers with single-character frames, tracked by a small state machine
 * in State (Reject, AcceptStarting, Accept, RejectStarting). Commands go out through a SerialFrame
 * object, each after a 250 ms pause, and frames come back through OnFrameRcv, which moves the
 * state and turns digit frames into coin values. Open sends '$' and waits up to 2 s for the echo;
 * Close sends '#' and waits for '#' or 'E'. Both waits pump WinForms messages with
 * Application.DoEvents, so timer ticks and other UI messages run inside them, and the class needs
 * a message loop.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Regional;

namespace QuabeLor.Hardware.Moedeiros
{
    public class NRI : CoinReaderSerial
    {
        /// <summary>
        /// Starts in Reject, so AddCoin ignores coins reported before an accept request.
        /// </summary>
        private MoedeiroState State = MoedeiroState.Reject;
        private SerialFrame sc = null;

        /// <summary>
        /// AddCoin keeps this total alongside the base Total, which RaiseCoin also updates. This
        /// Total hides the inherited one, so callers typed as the base class read the base value.
        /// Unlike the base counters, _Total and _UltimaModeda are not reset by Open.
        /// </summary>
        decimal _Total = 0;
        public decimal Total { get { return _Total; } }
        decimal _UltimaModeda = 0;
        public decimal UltimaMoeda { get { return _UltimaModeda; } }
        private bool active = false;
        /// <summary>
        /// True only when the frame channel reports active and Open ended in the Accept state.
        /// </summary>
        public bool Activo
        {
            get { return sc.Active && this.active; }
        }

        private bool AcceptManual = false;
        /// <summary>
        /// The TimeOut tick clears this flag, and the wait loops in Open and Close test it to know
        /// when to give up.
        /// </summary>
        private bool NotTimeOut = false;
        Timer TimeOut;
        Timer TimerWait;
        Timer timerReject;

        public NRI(string porta)
            : base(porta)
        {
            InitTimers();
            // Frames arrive through OnFrameRcv once sc has been opened in Open.
            sc = new SerialFrame(porta, 0x40, 0x2a);
            sc.OnFrameRcv += new EventFrameRcv(OnFrameRcv);

        }
        public override void Open()
        {
            try
            {
                // base.Open opens the inherited SerialPort and raises OnOpen before acceptance is
                // confirmed. sc is then opened on the same port name.
                base.Open();
                sc.Open();

                AcceptManual = true;
                AcceptStarting();
                // The 2 s timeout starts only after AcceptStarting returns, that is, after its 250
                // ms wait and the send.
                InitTimeOut(2000);
                // The loop waits while the state is AcceptStarting, until '$' comes back or the
                // timeout expires.
                while (State == MoedeiroState.AcceptStarting && NotTimeOut)
                    Application.DoEvents();

                DisposeTimeOut();
                // A timeout leaves the reader inactive. The timeout itself does not change State.
                this.active = State == MoedeiroState.Accept;

            }
            catch
            {
                // Any exception in Open is absorbed and only marks the reader inactive.
                this.active = false;
            }
        }

        /// <summary>
        /// Waits, pumping messages, until the device confirms with '#' or 'E', or for up to 3 s (the
        /// reject command goes out 1.25 s after the call), so a silent device does not keep it waiting.
        /// </summary>
        public override void Close()
        {
            // Does nothing unless Activo is true, so a reader whose Open never reached Accept is
            // not sent the reject command.
            if (this.Activo)
            {
                // base.Close clears the inherited active flag and raises OnClose before the reject
                // command has been sent.
                base.Close();
                RejectStarting();
                InitTimeOut(3000);
                while (State != MoedeiroState.Reject && NotTimeOut)
                    Application.DoEvents();

                DisposeTimeOut();
                sc.Close();
                this.active = false;
            }
        }
        /// <summary>
        /// The state is set before sending, so a '$' that answers quickly is already matched
        /// against AcceptStarting.
        /// </summary>
        private void AcceptStarting()
        {
            State = MoedeiroState.AcceptStarting;
            SendCommand('$');
        }

        /// <summary>
        /// The '#' is not sent here; timerReject sends it one second later, from its tick.
        /// </summary>
        private void RejectStarting()
        {
            State = MoedeiroState.RejectStarting;
            timerReject.Enabled = true;
        }
        private void timerReject_Tick(object sender, EventArgs e)
        {
            this.timerReject.Enabled = false;
            SendCommand('#');
        }

        /// <summary>
        /// Every command first waits 250 ms while pumping messages, which spaces out consecutive
        /// commands.
        /// </summary>
        private void SendCommand(char c)
        {
            Wait();
            sc.Send(c);
        }
        /// <summary>
        /// Blocks the caller until TimerWait's tick disables the timer. Because DoEvents runs
        /// inside the loop, frame handlers and other timer ticks can run during the wait.
        /// </summary>
        private void Wait()
        {
            TimerWait.Enabled = true;
            while (TimerWait.Enabled)  //Espera o TimerWait
                Application.DoEvents();
        }

        private void TimerWait_Tick(object sender, EventArgs e)
        {
            TimerWait.Enabled = false;
        }

        private void OnFrameRcv(byte[] frame, int length)
        {
            // Only one-byte frames are acted on; longer frames are ignored.
            if (length == 1)
            {
                char c = (char)frame[0];
                switch (c)
                {

                    // Confirms acceptance only while waiting for it. A '$' in any other state
                    // changes nothing.
                    case '$':
                        {
                            if (State == MoedeiroState.AcceptStarting)
                            {
                                State = MoedeiroState.Accept;
                                AcceptManual = false;
                            }
                            break;
                        }
                    // Moves Accept to Reject and then always requests acceptance again, so after
                    // this frame the state is AcceptStarting whatever it was before.
                    case 'T':
                        {
                            if (State == MoedeiroState.Accept)
                                State = MoedeiroState.Reject;
                            AcceptStarting();
                            break;
                        }
                    // 'E' and '#' both end in Reject, which is the state Close's wait loop looks
                    // for.
                    case 'E':
                        {
                            State = MoedeiroState.Reject;
                            break;
                        }
                    case '#':
                        {
                            State = MoedeiroState.Reject;
                            break;
                        }
                    // A digit is counted first and acceptance is then re-armed with '$', so State
                    // is AcceptStarting again after each coin.
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        {
                            AddCoin(c); 
                            AcceptStarting();
                            break;
                        }
                    // These codes are received without any effect.
                    case '%':
                        {
                            break;
                        }
                    case '&':
                        {
                            break;
                        }
                    case '\'':
                        {
                            break;
                        }
                    case '(':
                        {
                            break;
                        }
                    case ')':
                        {
                            break;
                        }
                    case '*':
                        {
                            break;
                        }
                    case '+':
                        {
                            break;
                        }
                    case ',':
                        {
                            break;
                        }
                    case '-':
                        {
                            break;
                        }
                    case '.':
                        {
                            break;
                        }
                    case '/':
                        {
                            break;
                        }

                }
            }
        }

        private void AddCoin(char code)
        {
            // Coins are counted in every state except Reject, which includes AcceptStarting and
            // RejectStarting.
            if (State != MoedeiroState.Reject)
            {
                double _v;
                // For example, '5' gives 0.2 under any other symbol but 100 under KZ. '0', '7',
                // '8' and '9' give 0 under both, and '6' gives 0 under KZ.
                if (RegionalSettings.Money.MoneySymbol.ToUpper() != "KZ")
                {
                    switch (code)
                    {
                        case '1': { _v = 1; break; }
                        case '2': { _v = 2; break; }
                        case '3': { _v = 0.05; break; }
                        case '4': { _v = 0.1; break; }
                        case '5': { _v = 0.2; break; }
                        case '6': { _v = 0.5; break; }
                        default: { _v = 0; break; }
                    }
                }
                else
                {
                    switch (code)
                    {
                        case '1': { _v = 5; break; }
                        case '2': { _v = 10; break; }
                        case '3': { _v = 20; break; }
                        case '4': { _v = 50; break; }
                        case '5': { _v = 100; break; }
                        default: { _v = 0; break; }
                    }
                }
                // Zero values are dropped without an event. Otherwise, '5' outside KZ adds 0.2 to
                // _Total, sets UltimaMoeda to 0.2, and RaiseCoin adds the same amount to the base
                // Total.
                if (_v > 0)
                {
                    _Total += (decimal)_v;
                    _UltimaModeda = (decimal)_v;
                    RaiseCoin(this._UltimaModeda, 0);
                }
            }
        }

        /// <summary>
        /// A new timer is made on every call and released by DisposeTimeOut, so each InitTimeOut is
        /// paired with a DisposeTimeOut after its wait loop.
        /// </summary>
        private void InitTimeOut(int Interval)
        {
            NotTimeOut = true;
            TimeOut = new Timer();
            TimeOut.Interval = Interval;
            TimeOut.Tick += new EventHandler(TimeOut_Tick);
            TimeOut.Enabled = true;
        }
        /// <summary>
        /// Disables itself on its first tick, so it fires only once.
        /// </summary>
        private void TimeOut_Tick(object sender, EventArgs e)
        {
            NotTimeOut = false;
            TimeOut.Enabled = false;
        }
        private void DisposeTimeOut()
        {
            TimeOut.Dispose();
        }

        /// <summary>
        /// TimerWait gives the 250 ms pause before each command, and timerReject gives the 1 s
        /// delay before '#'. Both start disabled and run only when Wait or RejectStarting enables
        /// them.
        /// </summary>
        private void InitTimers()
        {
            this.TimerWait = new Timer();
            this.TimerWait.Interval = 250;
            this.TimerWait.Enabled = false;
            this.TimerWait.Tick += new EventHandler(TimerWait_Tick);

            this.timerReject = new Timer();
            this.timerReject.Interval = 1000;
            this.timerReject.Enabled = false;
            this.timerReject.Tick += new EventHandler(timerReject_Tick);
        }

    }
}

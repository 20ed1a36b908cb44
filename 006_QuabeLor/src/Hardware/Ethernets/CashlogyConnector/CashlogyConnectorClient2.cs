/*
 * Drives a cash device over a raw TCP socket with short ASCII commands framed by '#', such as #I#
 * to start a session and #E# to end it, and reads each reply as '#'-separated fields whose first
 * field is a status code. The Connected, Initialized and NoError flags are shared by every method
 * and decide whether a command is sent at all. Charging and Backoffice send nothing unless
 * Initialize has succeeded. After Initialize, a one-shot timer checks those flags and, while they
 * show a fault and Close has not been called, runs Reconnect repeatedly: it ends the session,
 * waits, opens a fresh socket and sends #I# again.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using QuabeLor.Applications;

using Timer = System.Timers.Timer;


namespace QuabeLor.Hardware.Ethernets.CashlogyConnector
{
    public class CashlogyConnectorClient2
    {
        /// <summary>
        /// Serializes whole exchanges, a send followed by its receive, between callers and the
        /// timer thread; Reconnect takes no lock of its own, and the timer calls it while holding
        /// this one.
        /// </summary>
        private object CashlogyClientLock = new object();

        public bool Connected { get; private set; }
        public bool Initialized { get; private set; }

        /// <summary>
        /// True when the last result held no error; warnings count as fine. Charging and Backoffice
        /// refuse to send while it is false.
        /// </summary>
        public bool NoError { get; private set; }
        /// <summary>
        /// Set by Close before it waits on the lock, so a running reconnect loop in the timer stops
        /// after its current pass; Initialize clears it.
        /// </summary>
        public bool Closing { get; private set; }

        #region Private Properties

        private Socket _sender;
        private IPAddress _IP;
        private int _port = 0;
        /// <summary>
        /// AutoReset is false and the handler re-enables the timer only when it finishes, so at
        /// most one check runs at a time.
        /// </summary>
        private Timer _timerSocket;

        #endregion

        #region Enums

        public enum CashlogyConnectorCommands
        {
            INITIALIZE = 0,
            CLOSE,
            BACKOFFICE,
            CHARGING
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Only prepares the socket and timer; no connection is made until Initialize. A bad
        /// address makes TryParse return false and leave _IP null, which is noticed only when
        /// Connect later fails inside Initialize.
        /// </summary>
        public CashlogyConnectorClient2(string address, int port)
        {
            try
            {
                IPAddress.TryParse(address, out _IP);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("CashlogyConnector | ctor | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return;
            }

            _port = port;
            _sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            _sender.SendTimeout = 120000; //120 sec timeout to wait for the notes to be recycled and count
            _timerSocket = new Timer();
            // The 6000 ms count from each re-enable, so checks are spaced from the end of the
            // previous one.
            _timerSocket.Interval = 6000;
            _timerSocket.Elapsed += new ElapsedEventHandler(TimerSocket_Elapsed);
            _timerSocket.AutoReset = false;
            _timerSocket.Enabled = false;
            Closing = false;

            NoError = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Disables the timer while it runs so no second tick overlaps, then calls Reconnect under
        /// the lock until all three flags are healthy or Closing is set. Each pass normally
        /// includes Reconnect's 2-second sleep. While the loop runs, every public command waits for
        /// the lock.
        /// </summary>
        private void TimerSocket_Elapsed(object sender, ElapsedEventArgs e)
        {
            _timerSocket.Enabled = false;
            lock (CashlogyClientLock)
            {
                while ((!this.NoError || !this.Initialized || !this.Connected) && !Closing)
                {
                    this.Reconnect();
                }
            }
            _timerSocket.Enabled = true;
        }

        /// <summary>
        /// Poll waits up to 1000 microseconds; a readable socket with zero bytes available means
        /// the peer has closed, so that case, or Socket.Connected being false, gives false. The
        /// answer is also stored in Connected, and any exception, such as on a closed socket,
        /// counts as disconnected.
        /// </summary>
        private bool IsConnected()
        {
            try
            {
                Connected = !(_sender.Poll(1000, SelectMode.SelectRead) && (_sender.Available == 0)) && _sender.Connected;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("CashlogyConnector | Connected | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                Connected = false;
                return Connected;
            }
            return Connected;
        }

        /// <summary>
        /// Reads the stored Connected, so it reflects the socket only after IsConnected has run;
        /// result constructors get this because C# evaluates IsConnected() first, left to right.
        /// </summary>
        private bool IsInitialized()
        {
            return Initialized && Connected;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clears Closing, reconnects the socket if the poll says it is down, and then sends #I# if
        /// there is no session yet. The reply gives the status and, when present, the protocol
        /// version; for example "#0#2.1#" splits into ["0","2.1"], which gives NoError and version
        /// 2.1. Every exit re-enables the timer, so the background check runs even after a failed
        /// start.
        /// </summary>
        public CashlogyConnectorClientInitializeResult Initialize()
        {
            CashlogyConnectorClientInitializeResult CCRet;
            lock (CashlogyClientLock)
            {
                Closing = false;
                CCRet = new CashlogyConnectorClientInitializeResult(this.IsConnected(), this.IsInitialized());

                if (!CCRet.Connected && NoError)
                {
                    try
                    {
                        // The old socket is closed and replaced because a closed or failed socket
                        // cannot connect again.
                        _sender.Close();
                        _sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        _sender.SendTimeout = 120000; //120 sec timeout to wait for the notes to be recycled and count
                        _sender.Connect(_IP, _port);
                    }
                    catch (Exception ex)
                    {
                        MioApplicationBase.Log("CashlogyConnector | Connect | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                        NoError = CCRet.NoError();
                        _timerSocket.Enabled = true;
                        return CCRet;
                    }
                }

                // Polled again so the session step sees the new connection.
                CCRet.Connected = this.IsConnected();

                if (CCRet.Connected && !CCRet.Initialized && NoError)
                {
                    byte[] buf = new byte[1024];
                    byte[] msg = System.Text.Encoding.ASCII.GetBytes("#I#");
                    try
                    {
                        _sender.Send(msg);

                        int cnt = _sender.Receive(buf);
                        string[] list = System.Text.Encoding.ASCII.GetString(buf, 0, cnt).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                        // Only the first field is the status; an empty reply, such as zero bytes
                        // when the peer closes, counts as a generic error.
                        if (list.Length != 0) CCRet.Error = ProcessError(list[0]);
                        else CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                        if (list.Length > 1) CCRet.ProtocolVersion = list[1];
                    }
                    catch (Exception ex)
                    {
                        MioApplicationBase.Log("CashlogyConnector | Initialize | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                        NoError = CCRet.NoError();
                        _timerSocket.Enabled = true;
                        return CCRet;
                    }
                }

                // A warning status such as WR:LEVEL still leaves the client marked initialized and
                // error-free.
                NoError = CCRet.NoError();
                CCRet.Initialized = CCRet.NoError();
                Initialized = CCRet.NoError();
            }
            _timerSocket.Enabled = true;
            return CCRet;
        }

        /// <summary>
        /// Sets Closing before waiting on the lock so the timer loop stops. It then sends #E# if a
        /// session is live, closes the socket once the session has ended, and leaves the timer
        /// running only if some step failed.
        /// </summary>
        public CashlogyConnectorClientResult Close() 
        {
            Closing = true;
            CashlogyConnectorClientResult CCRet;
            lock (CashlogyClientLock)
            {
                _timerSocket.Enabled = false;
                CCRet = new CashlogyConnectorClientResult(this.IsConnected(), this.IsInitialized());

                if (CCRet.Connected && CCRet.Initialized)
                {
                    byte[] buf = new byte[1024];
                    byte[] msg = System.Text.Encoding.ASCII.GetBytes("#E#");
                    try
                    {
                        _sender.Send(msg);

                        int cnt = _sender.Receive(buf);
                        string[] list = System.Text.Encoding.ASCII.GetString(buf, 0, cnt).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                        if (list.Length != 0) CCRet.Error = ProcessError(list[0]);
                        else CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    }
                    catch (Exception ex)
                    {
                        MioApplicationBase.Log("CashlogyConnector | Close | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                        NoError = CCRet.NoError();
                        _timerSocket.Enabled = true;
                        return CCRet;
                    }
                }

                NoError = CCRet.NoError();
                // Initialized becomes the opposite of success: a clean #E# reply ends the session,
                // while an error status leaves it marked initialized and the socket open.
                CCRet.Initialized = !CCRet.NoError();
                Initialized = !CCRet.NoError();

                // The socket is closed only after the session is known to be over.
                if (CCRet.Connected && !CCRet.Initialized)
                {
                    try
                    {
                        _sender.Close();
                    }
                    catch (Exception ex)
                    {
                        MioApplicationBase.Log("CashlogyConnector | Disconnect | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                        NoError = CCRet.NoError();
                        _timerSocket.Enabled = true;
                        return CCRet;
                    }
                }

                CCRet.Connected = this.IsConnected();
                NoError = CCRet.NoError();
                _timerSocket.Enabled = !CCRet.NoError(); //se correu direito false, se não correu direito true
            }
            return CCRet;
        }

        /// <summary>
        /// Takes no lock; the timer calls it while holding CashlogyClientLock. It repeats Close's
        /// teardown without touching the timer, sleeps, and then repeats Initialize's connect and
        /// #I# steps. The new socket here also gets a 120-second receive timeout, which Initialize
        /// does not set. Any failure only records NoError and returns, and the timer loop calls it
        /// again.
        /// </summary>
        public void Reconnect()
        {
            CashlogyConnectorClientResult CCRetC = new CashlogyConnectorClientResult(this.IsConnected(), this.IsInitialized());

            if (CCRetC.Connected && CCRetC.Initialized)
            {
                byte[] buf = new byte[1024];
                byte[] msg = System.Text.Encoding.ASCII.GetBytes("#E#");
                try
                {
                    _sender.Send(msg);

                    int cnt = _sender.Receive(buf);
                    string[] list = System.Text.Encoding.ASCII.GetString(buf, 0, cnt).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    if (list.Length != 0) CCRetC.Error = ProcessError(list[0]);
                    else CCRetC.Error = CashlogyConnectorErrors.ErrorGeneric;
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("CashlogyConnector | Close | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRetC.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRetC.NoError();
                    return;
                }
            }

            NoError = CCRetC.NoError();
            CCRetC.Initialized = !CCRetC.NoError();
            Initialized = !CCRetC.NoError();

            if (CCRetC.Connected && !CCRetC.Initialized)
            {
                try
                {
                    _sender.Close();
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("CashlogyConnector | Disconnect | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRetC.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRetC.NoError();
                    return;
                }
            }

            CCRetC.Connected = this.IsConnected();
            NoError = CCRetC.NoError();
            
            // If the teardown reported an error, no new connection is tried on this pass.
            if (!NoError)
                return;

            Thread.Sleep(2000); //para dar tempo ao GHOST de abrir e rebootar

            CashlogyConnectorClientInitializeResult CCRet = new CashlogyConnectorClientInitializeResult(this.IsConnected(), this.IsInitialized());
            if (!CCRet.Connected && NoError)
            {
                try
                {
                    // A socket is created whenever the poll says disconnected, since the closed
                    // one cannot connect again.
                    _sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    _sender.SendTimeout = 120000; //120 sec timeout to wait for the notes to be recycled and count
                    _sender.ReceiveTimeout = 120000; //120 sec timeout to wait for the notes to be recycled and count

                    _sender.Connect(_IP, _port);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("CashlogyConnector | Connect | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRet.NoError();
                    return;
                }
            }

            CCRet.Connected = this.IsConnected();

            if (CCRet.Connected && !CCRet.Initialized && NoError)
            {
                byte[] buf = new byte[1024];
                byte[] msg = System.Text.Encoding.ASCII.GetBytes("#I#");
                try
                {
                    _sender.Send(msg);

                    int cnt = _sender.Receive(buf);
                    string[] list = System.Text.Encoding.ASCII.GetString(buf, 0, cnt).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    if (list.Length != 0) CCRet.Error = ProcessError(list[0]);
                    else CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    if (list.Length > 1) CCRet.ProtocolVersion = list[1];
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("CashlogyConnector | Initialize | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRet.NoError();
                    return;
                }
            }

            NoError = CCRet.NoError();
            CCRetC.Initialized = CCRet.NoError();
            Initialized = CCRet.NoError();
        }

        /// <summary>
        /// Sends nothing unless the client is connected, initialized and error-free. The reply
        /// fields after the status are read as the charged, returned and introduced amounts.
        /// </summary>
        public CashlogyConnectorClientChargingResult Charging(decimal Amount)
        {
            CashlogyConnectorClientChargingResult CCRet;
            lock (CashlogyClientLock)
            {
                CCRet = new CashlogyConnectorClientChargingResult(this.IsConnected(), this.IsInitialized());

                if (!(CCRet.Connected && CCRet.Initialized) || !this.NoError)
                {
                    MioApplicationBase.Log("CashlogyConnector | Charging | Connected: " + CCRet.Connected.ToString() + ", Initialized: " + CCRet.Initialized.ToString() + ", Error: " + this.NoError.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRet.NoError();
                    return CCRet;
                }

                // Truncates to whole hundredths; for example 12.345 becomes 1234, and 10 becomes
                // 1000.
                int amnt = (int)(Amount * 100);

                byte[] buf = new byte[1024];
                // Every field is fixed except the amount and the two screen values; for example
                // 10.00 with one screen gives #C#0#0#1000#0#0#0#0#0#0#0#0#.
                byte[] msg = System.Text.Encoding.ASCII.GetBytes("#C#0#0#" + amnt.ToString() + "#" + HasSecondScreen().ToString() + "#" + SecondScreenX().ToString() + "#0#0#0#0#0#0#");
                try
                {
                    _sender.Send(msg);

                    int cnt = _sender.Receive(buf);
                    string[] list = System.Text.Encoding.ASCII.GetString(buf, 0, cnt).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    if (list.Length != 0) CCRet.Error = ProcessError(list[0]);
                    else CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    // A non-numeric field makes int.Parse throw, and the catch then reports a
                    // generic error even though the status was already read; amounts missing from
                    // a short reply stay 0.
                    if (list.Length > 1) CCRet.AmountCharged = int.Parse(list[1]);
                    if (list.Length > 2) CCRet.AmountReturned = int.Parse(list[2]);
                    if (list.Length > 3) CCRet.AmountIntroduced = int.Parse(list[3]);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("CashlogyConnector | Charging | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRet.NoError();
                    return CCRet;
                }
                NoError = CCRet.NoError();
            }
            return CCRet;
        }

        /// <summary>
        /// Uses the same guard as Charging, sends the fixed #G# request, and reads up to four
        /// integer amounts after the status; any that are missing stay 0.
        /// </summary>
        public CashlogyConnectorClientBackofficeResult Backoffice()
        {
            CashlogyConnectorClientBackofficeResult CCRet;
            lock (CashlogyClientLock)
            {
                CCRet = new CashlogyConnectorClientBackofficeResult(this.IsConnected(), this.IsInitialized());

                if (!(CCRet.Connected && CCRet.Initialized) || !this.NoError)
                {
                    MioApplicationBase.Log("CashlogyConnector | Backoffice | Connected: " + CCRet.Connected.ToString() + ", Initialized: " + CCRet.Initialized.ToString() + ", Error: " + this.NoError.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRet.NoError();
                    return CCRet;
                }

                byte[] buf = new byte[1024];
                byte[] msg = System.Text.Encoding.ASCII.GetBytes("#G#1#1#1#1#1#1#1#1#1#1#1#1#1#");
                try
                {
                    _sender.Send(msg);

                    int cnt = _sender.Receive(buf);
                    string[] list = System.Text.Encoding.ASCII.GetString(buf, 0, cnt).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    if (list.Length != 0) CCRet.Error = ProcessError(list[0]);
                    else CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    if (list.Length > 1) CCRet.AmountEntering = int.Parse(list[1]);
                    if (list.Length > 2) CCRet.AmountExiting = int.Parse(list[2]);
                    if (list.Length > 3) CCRet.AmountInserted = int.Parse(list[3]);
                    if (list.Length > 4) CCRet.AmountWithdrawn = int.Parse(list[4]);
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log("CashlogyConnector | Backoffice | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                    CCRet.Error = CashlogyConnectorErrors.ErrorGeneric;
                    NoError = CCRet.NoError();
                    return CCRet;
                }
                NoError = CCRet.NoError();
            }
            return CCRet;
        }

        #endregion

        /// <summary>
        /// Maps the device's status text to the enum by exact match; any text that is not listed
        /// becomes ErrorGeneric.
        /// </summary>
        private CashlogyConnectorErrors ProcessError(string error)
        {
            switch (error)
            {
                case "0": return CashlogyConnectorErrors.NoError;
                case "WR:LEVEL": return CashlogyConnectorErrors.WarningLevel;
                case "WR:CANCEL": return CashlogyConnectorErrors.WarningCancel;
                case "ER.GENERIC": return CashlogyConnectorErrors.ErrorGeneric;
                case "ER:BUSY": return CashlogyConnectorErrors.ErrorBusy;
                case "ER:BAD_DATA": return CashlogyConnectorErrors.ErrorBadData;
                case "ER:ILLEGAL": return CashlogyConnectorErrors.ErrorIllegal;
                default: return CashlogyConnectorErrors.ErrorGeneric;
            }
        }

        /// <summary>
        /// Returns 1 when Windows Forms reports more than one screen and 0 otherwise; the value is
        /// sent as a flag in the charging message.
        /// </summary>
        private int HasSecondScreen()
        {
            if (Screen.AllScreens.Length > 1)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// With several screens, takes the width of the first entry in Screen.AllScreens and
        /// multiplies it by 15, so 1920 gives 28800; with one screen the result is 0.
        /// </summary>
        private int SecondScreenX()
        {
            int Ret = 0;

            if (Screen.AllScreens.Length > 1)
            {
                Ret = Screen.AllScreens[0].Bounds.Width;
            }

            return Ret * 15;
        }
    }

    /// <summary>
    /// Connected and Initialized are snapshots taken when the result is built, and the calling
    /// method may update them later. Error starts as NoError, so a path that never sets it reports
    /// success.
    /// </summary>
    public class CashlogyConnectorClientResult
    {
        internal bool Connected { get; set; }
        internal bool Initialized { get; set; }
        public CashlogyConnectorErrors Error { get; internal set; }

        internal CashlogyConnectorClientResult(bool connected, bool initialized)
        {
            Connected = connected;
            Initialized = initialized;
            Error = CashlogyConnectorErrors.NoError;
        }

        /// <summary>
        /// Warnings count as success; only the error codes return false.
        /// </summary>
        public bool NoError()
        {
            switch (Error)
            {
                case CashlogyConnectorErrors.NoError:
                case CashlogyConnectorErrors.WarningLevel:
                case CashlogyConnectorErrors.WarningCancel:
                    return true;
                default:
                    return false;
            }
        }
    }

    public class CashlogyConnectorClientInitializeResult : CashlogyConnectorClientResult
    {
        /// <summary>
        /// Set only when the session reply has a second field; otherwise it stays null.
        /// </summary>
        internal string ProtocolVersion { get; set; }

        internal CashlogyConnectorClientInitializeResult(bool connected, bool initialized)
            : base(connected, initialized) { }
    }

    public class CashlogyConnectorClientBackofficeResult : CashlogyConnectorClientResult
    {
        public int AmountEntering { get; internal set; }
        public int AmountExiting { get; internal set; }
        public int AmountInserted { get; internal set; }
        public int AmountWithdrawn { get; internal set; }

        internal CashlogyConnectorClientBackofficeResult(bool connected, bool initialized)
            : base(connected, initialized) { }
    }

    public class CashlogyConnectorClientChargingResult : CashlogyConnectorClientResult
    {
        public int AmountCharged { get; internal set; }
        public int AmountReturned { get; internal set; }
        public int AmountIntroduced { get; internal set; }

        internal CashlogyConnectorClientChargingResult(bool connected, bool initialized)
            : base(connected, initialized) { }
    }
}

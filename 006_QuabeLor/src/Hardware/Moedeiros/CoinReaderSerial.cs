/*
 * Adds a SerialPort to the coin reader base. The constructor creates the port and wires
 * DataReceived. Open opens the port, with optional retries through OnOpenCommError, and marks the
 * reader active. Write sends text only while the reader is active and the port is open. Incoming
 * bytes are appended as characters to a shared text buffer; subclasses override DetectFrame to cut
 * complete frames out of it and ConfigSerialPort to set line settings.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace QuabeLor.Hardware.Moedeiros
{
    public class CoinReaderSerial : CoinReaderBase
    {
        protected SerialPort sp;
        public SerialPortOpenError OnOpenCommError;
        private string port;
        public string Port { get { return port; } }
        private bool active;
        public bool Active { get { return active; } }
        /// <summary>
        /// ConfigSerialPort runs from this constructor, so a subclass override executes before that
        /// subclass's own constructor body and must not rely on fields that body sets.
        /// </summary>
        public CoinReaderSerial(string port)
            : base()
        {
            this.port = port;
            this.sp = new SerialPort(port);
            this.InitComm();
        }
        ~CoinReaderSerial()
        {
            if (this.sp.IsOpen) this.sp.Close();
        }
        public override void Open()
        {
            // Repeated calls while active do nothing, so the counters are reset and OnOpen is
            // raised only on the first successful open.
            if (this.active) return;
            if (!this.sp.IsOpen)
                this.OpenSP();
            // If the port could not be opened and the handler does not retry, the reader stays
            // inactive.
            if (!this.sp.IsOpen)
                return;
            // Set before base.Open so that OnOpen handlers can already send through Write.
            this.active = true;
            base.Open();
        }
        public override void Close()
        {
            // Cleared first so that Write stops sending at once.
            this.active = false;
            if (this.timerOpenRetry != null) timerOpenRetry.Enabled = false;
            if (this.sp != null && this.sp.IsOpen)
            {
                // The port is closed on its own thread, so Close returns without waiting for it,
                // and OnClose may run before the port has actually closed.
                this.t = new Thread(this.sp.Close);
                this.t.Start();
            }
            base.Close();
        }

        private Thread t;
        private System.Timers.Timer timerOpenRetry;

        /// <summary>
        /// With no handler attached the answer is false, so OpenSP gives up after the first
        /// failure.
        /// </summary>
        protected bool RaiseComOpenError(string port, Exception ex)
        {
            if (this.OnOpenCommError != null)
                return this.OnOpenCommError(port, ex);
            else
                return false;
        }
        protected virtual void ConfigSerialPort()
        {

        }

        /// <summary>
        /// Creates the 5-second retry timer at most once. Its Elapsed handler reruns OpenSP on a
        /// thread-pool thread.
        /// </summary>
        private void InitTimerOpenRetry()
        {
            if (this.timerOpenRetry != null) return;
            this.timerOpenRetry = new System.Timers.Timer(5 * 1000);
            this.timerOpenRetry.Elapsed += timerOpenRetry_Elapsed;

        }
        /// <summary>
        /// If the open fails and an OnOpenCommError handler returns true, the open is retried here,
        /// in a loop, until it succeeds or the handler returns false; Open then goes on once.
        /// </summary>
        private void OpenSP()
        {
            while (true)
            {
                try { sp.Open(); return; }
                catch (Exception ex)
                {
                    if (!this.RaiseComOpenError(this.port, ex))
                        return;
                }
            }
        }

        private void timerOpenRetry_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.OpenSP();
        }

        /// <summary>
        /// The Send line is logged through Debug even when nothing is sent, so the log records
        /// every attempt.
        /// </summary>
        protected void Write(string value)
        {
            this.Debug("Send: " + value);
            if (this.active && sp.IsOpen)
            {
                System.Diagnostics.Debug.WriteLine("Send: " + value);
                this.sp.Write(value);
            }
            else
                System.Diagnostics.Debug.WriteLine("NOT Send: " + value);
        }
        #region COMUNICAÇÃO COM EXT HARDWARE

        //codigo comum para serial port.
        private void InitComm()
        {
            this.ConfigSerialPort();
            this.sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so frame detection and any coin
        /// events it leads to run off the UI thread.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int len = this.sp.BytesToRead;
            if (len > 0)
                this.ReceiveData(len);
        }
        private void ReceiveData(int len)
        {
            byte[] buf = new byte[len];
            this.sp.Read(buf, 0, len);
            // Each byte becomes one char with the same code, from 0 to 255. A frame split across
            // reads stays in buffer until the rest arrives.
            for (int i = 0; i < len; i++)
                this.buffer += ((char)buf[i]);
            // Called until it reports no further complete frame, so several frames that arrive in
            // one read are all handled.
            while (this.DetectFrame())
            { }
        }
        /// <summary>
        /// Overrides must remove the text they consume, or the same frame would be found again on
        /// the next call.
        /// </summary>
        protected string buffer = "";
        protected virtual bool DetectFrame()
        {
            return false;
        }
        protected bool IsOpen()
        {
            if (this.sp == null) return false;
            return this.sp.IsOpen;
        }
        #endregion COMUNICAÇÃO COM EXT HARDWARE
    }
}

/*
 * Drives a card reader over a System.IO.Ports serial port and leaves the parsing of incoming bytes
 * to subclasses through ReadCard. Open creates and configures the port once (ConfigCom, then the
 * ConfigPort hook), opens it, drops bytes already queued and, when UseEvent is set, hooks
 * DataReceived and starts the 50 ms read timer. Both of those paths call ReadCard while holding a
 * lock on the shared SerialBuffer, so two reads never parse it at the same time. Open failures go
 * to RaiseComOpenError, which decides whether to try again; Close stops the timer and closes the
 * port.
 */
using System;
using System.IO.Ports;
using System.Timers;

namespace QuabeLor.Hardware.CardReaders
{
    public class CardReaderSerial : CardReaderBase
    {
        /// <summary>
        /// When it elapses it switches itself off and calls Open once, so each enabling gives a
        /// single reopen attempt 2.5 s later.
        /// </summary>
        Timer TimerReconect;
        Timer TimerRead;
        private SerialPort sp;
        protected string port;
        /// <summary>
        /// When false, Open attaches no DataReceived handler and leaves TimerRead off, so nothing
        /// in this class calls ReadCard.
        /// </summary>
        private bool UseEvent = true;

        protected SerialBuffer buf = new SerialBuffer();

        /// <summary>
        /// Set before the port is built, so ConfigCom, and with it ConfigPort, runs at most once
        /// per instance.
        /// </summary>
        private bool IsComConfig = false;

        public CardReaderSerial(string port)
        {
            this.port = port;

            TimerReconect = new Timer();
            TimerReconect.Interval = 2500;
            TimerReconect.Elapsed += new ElapsedEventHandler(TimerReconect_Elapsed);
            TimerReconect.AutoReset = true;

            // Mono never raises the port's DataReceived: while the port is open, this timer reads what it received.
            TimerRead = new Timer(50);
            TimerRead.Elapsed += new ElapsedEventHandler(TimerRead_Elapsed);
        }

        public CardReaderSerial(string port, bool useEvent) : this(port) {
            this.UseEvent = useEvent;
        }

        void TimerReconect_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimerReconect.Enabled = false;
            Open();
        }

        protected void SetDtr(bool enable)
        {
            if (sp == null) return;
            sp.DtrEnable = enable;
        }

        protected bool IsOpen() {
            if (sp == null) return false;
            return sp.IsOpen;
        }

        protected int BytesToRead() {
            if (sp == null || !IsOpen()) return 0; 
            return sp.BytesToRead; 
        }

        protected byte ReadByte()
        {
            // Returns 0 both when the port is closed and when the read throws; an error is
            // reported only if the port is still open after the failure.
            if (!IsOpen()) return 0;
            try{
                return (byte)(sp.ReadByte());
            }catch{
                if (IsOpen()) Error(Errors.COM_read_error);
                return 0;
            }
        }

        protected void Write(byte b)
        {
            if (!IsOpen()) return;
            try
            {
                sp.Write(new byte[] { b }, 0, 1);
            }
            catch (Exception)
            {
                if (IsOpen()) Error(Errors.COM_write_error);
            }
        }

        public SerialPort SP
        {
            get { return sp; }
        }

        void ConfigCom()
        {
            IsComConfig = true;
            if (sp != null) return;
            sp = new SerialPort(port);
            ConfigPort(sp);
        }

        protected virtual void ConfigPort(SerialPort sp)
        {
        }

        /// <summary>
        /// Drains bytes already waiting in the input buffer right after opening, so ReadCard only
        /// sees data that arrives later.
        /// </summary>
        void ClearSerial()
        {
            while (sp.BytesToRead > 0) sp.ReadByte();
        }

        public override void Open()
        {
            base.Open();
            // base.Open runs first; an already opened reader returns here without touching the
            // port.
            if (isOpened) return;
            
            while (true)
            try
            {
                if (!IsComConfig) ConfigCom();
                this.Debug("OPEN");
                sp.Open();
                ClearSerial();
                // Removing the handler first keeps a repeated Open from attaching it twice.
                if(UseEvent){ sp.DataReceived -= sp_DataReceived; sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived); }
                TimerRead.Enabled = UseEvent;
                isOpened = true;
                return;
            }
            catch (Exception e)
            {
                // While the handler returns true the open is retried here, in a loop.
                if (!RaiseComOpenError(port, e)) return;
            }
        }

        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived and the System.Timers timer both fire on pool threads; locking buf
            // keeps them from running ReadCard at once.
            lock (buf) ReadCard();
        }

        void TimerRead_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (BytesToRead() > 0) lock (buf) ReadCard();
        }

        public override void Close()
        {
            base.Close();
            if (!isOpened) return;
            isOpened = false;
            TimerRead.Enabled = false;
            try
            {
                sp.Close();
                this.Debug("CLOSE");
            }
            catch { }
        }


        public virtual void ReadCard()
        { }

    }
}

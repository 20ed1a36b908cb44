/*
 * Serial-port note reader. The constructor builds the port, lets a subclass set the line settings
 * through ConfigSerialPort and hooks DataReceived, so incoming bytes are appended as chars to a
 * shared buffer. That buffer is then handed again and again to the virtual DetectFrame until no
 * more frames are found. Open opens the port once, retrying while the OnOpenCommError handler asks
 * it to, and marks the reader active; Close clears that flag and closes the port on a separate
 * thread. Write sends only while the reader is active and the port is open. DebugMovimentos
 * appends timestamped lines to a per-day log file next to the executable.
 */
using QuabeLor.Applications;
using QuabeLor.Debugs;
using System;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.IO;

namespace QuabeLor.Hardware.NoteReaders
{
    public class NoteReaderSerial : NoteReaderBase
    {


        /// <summary>
        /// Called with the port name and the exception on each failed open. Returning true makes
        /// OpenSP try again at once; returning false, or having no handler, gives up.
        /// </summary>
        public SerialPortOpenError OnOpenCommError;

        protected System.IO.Ports.SerialPort sp = null;

        private string port;
        private bool active = false;
        private Thread TreadClosing;

        /// <summary>
        /// Holds received bytes as chars. DetectFrame overrides cut complete frames from its front
        /// and leave partial data in place for the next read.
        /// </summary>
        protected string buffer = "";

        public NoteReaderSerial(string port)
        {
            this.port = port;
            sp = new System.IO.Ports.SerialPort(port);
            // ConfigSerialPort is virtual, so a subclass override runs here, before the subclass
            // constructor body runs.
            InitComm();

            sp.ReadTimeout = 1000;

        }

        ~NoteReaderSerial()
        {
            if (sp.IsOpen)
                sp.Close();
        }
        public string Port
        {
            get { return port; }
        }
        public bool Active
        {
            get { return active; }
        }
        public override void Open()
        {
            Debug("Open");
            if (active)
                return;

            // If the port cannot be opened and the handler does not retry, the reader stays
            // inactive.
            if (!(sp.IsOpen))
                if (!OpenSP())
                    return;

            active = true;

            base.Open();
        }
        public override void Close()
        {
            if (!active)
                return;
            active = false;
            // Close returns without waiting. The port is cleared and closed on the new thread, and
            // ClosePort swallows any error there.
            TreadClosing = new Thread(ClosePort);
            TreadClosing.Start();
            base.Close();
        }
        public void ClosePort()
        {
            try
            {
                if (this.sp != null)
                    if (this.sp.IsOpen)
                    {
                        // Drops unread input from the receive buffer before the port is closed.
                        this.sp.DiscardInBuffer();
                        this.sp.Close();
                    }
            }
            catch { }
        }
        protected virtual void ConfigSerialPort()
        { }

        private bool OpenSP()
        {
            while (true)
            {
                try
                {
                    sp.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    // While the handler returns true the open is retried here, in a loop.
                    if (!RaiseComOpenError(port, ex))
                        return false;
                }
            }
        }
        protected bool RaiseComOpenError(string port, Exception ex)
        {
            if (OnOpenCommError != null)
                return OnOpenCommError(port, ex);
            else
                return false;
        }

        private void timerOpenRetry_Elapsed(object sender, ElapsedEventArgs e)
        {
            OpenSP();
        }

        protected void Write(string value)
        {
            if (active)
                if (sp.IsOpen)
                {
                    DebugMovimentos("Envio: " + value);
                    // Each char becomes one byte that keeps only its low 8 bits, so 'A' is sent as
                    // 0x41 and chars above 255 lose their high bits.
                    byte[] buf = new byte[value.Length];
                    for (int i = 0; i < value.Length; i++)
                        buf[i] = (byte)value[i];
                    sp.Write(buf, 0, value.Length);
                }
        }
        /// <summary>
        /// Renders each char as a bar followed by its uppercase hex code with no padding, so a
        /// string of chars 2 and 65 becomes |2|41.
        /// </summary>
        private string Hex(string value)
        {
            String strBuf = "";
            for (int i = 0; i < value.Length; i++)
            { strBuf += "|"; strBuf += ((int)value[i]).ToString("x").ToUpper(); }
            return strBuf;
        }

        private void InitComm()
        {
            ConfigSerialPort();
            sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp_DataReceived);
        }
        /// <summary>
        /// The port raises this event on a secondary thread, so ReceiveData, DetectFrame and every
        /// notification a subclass raises from a frame all run on that thread.
        /// </summary>
        void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            int len = sp.BytesToRead;
            if (len > 0)
            {
                ReceiveData(len);
            }
        }

        private void ReceiveData(int len)
        {
            byte[] buf = new byte[len];
            sp.Read(buf, 0, len);
            for (int i = 0; i < len; i++)
                buffer += ((char)buf[i]);

            while (DetectFrame()) ;
        }

        protected virtual bool DetectFrame()
        {
            return false;
        }

        private static object locklog = new object();
        public static void DebugMovimentos(string msg)
        {
            // The lock keeps appends from different threads from interleaving in the same file.
            // Any IO failure is swallowed, so logging never interrupts the caller.
            lock (locklog)
            {
                try
                {
                    File.AppendAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WH_NOTAS_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), MioConv.GetDiaHoraMilisegundo() + " | " + msg + "\r\n");
                }
                catch { }
            }
        }
    }
}

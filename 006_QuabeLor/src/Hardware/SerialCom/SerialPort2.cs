/*
 * Reads a serial port by polling instead of through the port's own event. A 50 ms timer checks for
 * waiting bytes and drains them, handing each chunk to OnRead subscribers and to OnDebug as text.
 * The line is fixed at 8 data bits, no parity and one stop bit, with RTS on and the baud taken
 * from the settings object. Open logs success or failure and does not throw; Write opens the port
 * first and rethrows any failure; Close stops the timer before it closes the port.
 */
using System;
using System.IO.Ports;
using QuabeLor.Debugs;
using System.Timers;
using QuabeLor.Applications;


namespace QuabeLor.Hardware.SerialCom
{
    /// <summary>
    /// Classe de comunicação com a porta de série da CPU.
    /// </summary>
    internal class SerialPort2
    {

        System.IO.Ports.SerialPort sp = null;
        private string _porta;
        private SerialPortSettings _settings;
        private bool _active;

        System.Timers.Timer timerRead = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public SerialPort2(string porta, SerialPortSettings settings)
        {
            _porta = porta;
            _settings = settings;
            _active = false;

            sp = new System.IO.Ports.SerialPort(_porta);
            sp.RtsEnable = true;
            sp.BaudRate = _settings.Baud;
            sp.DataBits = 8;
            sp.StopBits = System.IO.Ports.StopBits.One;
            sp.Parity = System.IO.Ports.Parity.None;
        }

        public void Open()
        {
            if (_active)
                return;

            try
            {
                // The timer starts before sp.Open, so after a failed open it keeps ticking, but
                // each tick returns because _active is still false.
                TimerReadInit();
                sp.Open();
                _active = true;
                MioApplicationBase.Log("Open serial port " + sp.PortName);
            }
            catch (Exception ex)
            {
                D.W2("Open", ex);
                MioApplicationBase.Log("Error Open serial port " + sp.PortName + " ex: " + ex.ToString());
            }

        }
        public void Close()
        {
            if (!_active)
                return;
            // timerRead cannot be null here, because Open creates it before _active can become
            // true.
            timerRead.Enabled = false;
            sp.Close();
            _active = false;
        }

        /// <summary>
        /// Inicializa timer para Ler portas
        /// </summary>
        private void TimerReadInit()
        {
            if (timerRead != null)
            {
                timerRead.Enabled = true;
                return;
            }
            timerRead = new Timer(50);
            timerRead.Elapsed += new ElapsedEventHandler(timerRead_Elapsed);
            timerRead.Enabled = true;

        }

        /// <summary>
        /// Tenta ler dados da porta série 
        /// </summary>
        void timerRead_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!_active)
                return;


            try
            {
                if (!(sp.IsOpen))
                    return;

                if (sp.BytesToRead == 0)
                    return;
                // Called directly with null arguments. This method is not attached to the port's
                // DataReceived event, so this timer is the only reader.
                sp_DataReceived(null, null);
      
            }
            catch(Exception ex)
            {
                D.W2("timerRead_Elapsed", ex);
            }
        }

        /// <summary>
        /// Evento de recepção de dados pela porta série
        /// </summary>
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The timer is stopped while draining because System.Timers ticks run on pool threads
            // and could otherwise start a second drain of the same port. An inactive port returns
            // here with the timer left off.
            timerRead.Enabled = false;
            if (!_active)
                return;

            try
            {
                int len = sp.BytesToRead;
                // Keeps reading until BytesToRead is 0, so bytes that arrive while a handler runs
                // are picked up in the same pass. Each chunk gets a new array sized to what was
                // waiting.
                while (len > 0)
                {
                    byte[] bb = new byte[len];

                    sp.Read(bb, 0, len);

                    this.Debug(bb, len);

                    RaiseOnRead(bb, len);
                    len = sp.BytesToRead;
                }
            }
            finally
            {
                // Resumes polling only while still active, even after an exception; that exception
                // then reaches timerRead_Elapsed and is logged there.
                timerRead.Enabled = _active;
            }
        }

        public delegate bool EventOnRead(byte[] buf, int len);
        public event EventOnRead OnRead;
        private bool RaiseOnRead(byte[] buf, int len)
        {
            // With no subscriber, the read counts as handled.
            if (OnRead == null)
                return true;
            return OnRead(buf, len);
        }


        public void Write(string s)
        {
            try
            {
                // Open returns at once when already active, and a failed open is only logged. The
                // following sp.Write then throws for the closed port, and that exception is logged
                // and rethrown.
                Open();
             sp.Write(s);
                this.Debug("write:" + s);
            }
            catch (Exception ex)
            {
                D.W2("Write", ex);
                throw;
            }
        }


 
        public delegate void EventOnDebug(string msg);
        public event EventOnDebug OnDebug;
        
        private void Debug(string msg)
        {
            if (OnDebug == null)
                return;
            OnDebug("SP2:" + msg);
        }
        private void Debug(byte[] bb, int len)
        {
            if (OnDebug == null)
                return;
            string m = "";
            // Each byte becomes the char with the same code, so binary data shows as raw control
            // characters.
            for (int i = 0; i < len; i++)
                m += ((char)bb[i]);
            OnDebug("SP2:read:" + m);
        }




        internal void TryRead()
        {
        }

    }
}

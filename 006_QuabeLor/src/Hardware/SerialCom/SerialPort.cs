/*
 * Wraps System.IO.Ports.SerialPort under the same class name. Line settings, timeouts and the RTS
 * and DTR flags pass straight through to the inner port, and DataReceived is forwarded to this
 * object's own event. Active mirrors an internal flag that Open and Close maintain. Open retries
 * in a loop for as long as the OnOpenCommError handler returns true. Read blocks until the
 * requested count has arrived, while every Write method returns quietly when the port is closed
 * and swallows exceptions, so callers get no signal that a write failed.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuabeLor.Hardware.SerialCom
{
    public class SerialPort
    {
        private SerialPort _sp = null;
        private System.IO.Ports.SerialPort sp = null;
        internal bool _active = false;

        public event SerialPortOpenError OnOpenCommError;
        public event SerialDataReceivedEventHandler DataReceived;

        private string _port = "";

        public SerialPort(string port)
        {

                // Any exception while creating the inner port is swallowed, which leaves _port set
                // and sp null.
                try
                {
                    _port = port;
                    sp = new System.IO.Ports.SerialPort(port);

                    sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                }
                catch { }
   
        }

        /// <summary>
        /// Runs on the thread the inner port raises its event on, and passes the inner port as
        /// sender.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (DataReceived != null)
                DataReceived(sender, e);
        }

       ~SerialPort()
        {
        }



        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }


        /// <summary>
        /// Setting true calls Open and setting false calls Close. Reading returns _active, which
        /// becomes true only after a successful open.
        /// </summary>
        public bool Active
        {
            get { return GetActive(); }
            set { SetActive(value); }
        }
        private bool GetActive()
        {
            return _active;
        }
        private void SetActive(bool value)
        {
            if (value)
            {
                Open();
            }
            else
            {
                Close();
            }
        }

        public int BaudRate
        {
            get { return GetBaudRate(); }
            set { SetBaudRate(value); }
        }
        private int GetBaudRate()
        {
           return  sp.BaudRate;
        }
        private void SetBaudRate(int value)
        {
            sp.BaudRate = value;
        }

                public int DataBits
        {
            get { return GetDataBits(); }
            set { SetDataBits(value); }
        }
        private int GetDataBits()
        {
            return sp.DataBits;
        }
        private void SetDataBits(int value)
        {
            sp.DataBits = value;
        }


        public Parity Parity
        {
            get { return GetParity(); }
            set { SetParity(value); }
        }
        private Parity GetParity()
        {
            return sp.Parity;
        }
        private void SetParity(Parity value)
        {
            sp.Parity = value;
        }


                public StopBits StopBits
        {
            get { return GetStopBits(); }
            set { SetStopBits(value); }
        }
        private StopBits GetStopBits()
        {
            return sp.StopBits;
        }
        private void SetStopBits(StopBits value)
        {
            sp.StopBits = value;
        }

        public int BytesToRead
        {
            get { return GetBytesToRead(); }
        }
        private int GetBytesToRead()
        {
            return sp.BytesToRead;
        }

        public bool RtsEnable
        {
            get { return GetRtsEnable(); }
            set { SetRtsEnable(value); }
        }
        private bool GetRtsEnable()
        {
            return sp.RtsEnable;
        }
        private void SetRtsEnable(bool value)
        {
            sp.RtsEnable = value;
        }

        public bool DtrEnable
        {
            get { return GetDtrEnable(); }
            set { SetDtrEnable(value); }
        }
        private bool GetDtrEnable()
        {
            return sp.DtrEnable;
        }
        private void SetDtrEnable(bool value)
        {
            sp.DtrEnable = value;
        }

        
        public int ReadTimeout
        {
            get { return GetReadTimeout(); }
            set { SetReadTimeout(value); }
        }
        private int GetReadTimeout()
        {
            return sp.ReadTimeout;
        }
        private void SetReadTimeout(int value)
        {
            sp.ReadTimeout = value;
        }


        public int WriteTimeout
        {
            get { return GetWriteTimeout(); }
            set { SetWriteTimeout(value); }
        }
        private int GetWriteTimeout()
        {
            return sp.WriteTimeout;
        }
        private void SetWriteTimeout(int value)
        {
            sp.WriteTimeout = value;
        }

        public void Open()
        {
        // _active is checked inside the loop, so Open on an active wrapper returns at once without
        // touching the port.
        while (true)
        try
            {
                if (_active)
                    return;

                sp.Open();
                _active = true;
                return;
            }
            catch (Exception ex)
            {
                // A failed open leaves the wrapper inactive, whether or not the handler then asks
                // for a retry.
                _active = false;
                // While a handler returns true the open is retried here, in a loop.
                if (!RaiseComOpenError(Port, ex))
                    return;
                   
            }
        }
        protected bool RaiseComOpenError(string port, Exception ex)
        {
            if (OnOpenCommError != null)
                return OnOpenCommError(port, ex);
            else
                return false;
        }
       

        /// <summary>
        /// Closes only when _active is set, and then clears it.
        /// </summary>
        public void Close()
        {
            if (!_active)
                return;
            sp.Close();
            _active = false;
        }
      
        /// <summary>
        /// A negative offset or a non-positive len reads nothing. Otherwise sp.Read may return
        /// fewer bytes than asked, so the loop moves on: for len 10, a first Read of 4 raises
        /// offset by 4 and asks for 6 more. Each Read waits up to ReadTimeout and throws
        /// TimeoutException if nothing arrives.
        /// </summary>
        public void Read(byte[] buf, int offset, int len)
        {
            if (offset >= 0 && len > 0)
                while (len > 0)
                {
                    int n = sp.Read(buf, offset, len);
                    offset += n;
                    len -= n;
                }
        }

        public byte ReadByte()
        {
            return (byte)sp.ReadByte();
        }

        /// <summary>
        /// Sends len bytes from the start of buf. A closed port or any write error makes the call
        /// do nothing, with no notice.
        /// </summary>
        public void Write(byte[] buf, int len)
        {
            try
            {
                if (!(sp.IsOpen))
                    return;
                sp.Write(buf, 0, len);
            }
            catch
            {

            }
        }

        public void Write(byte i)
        {
            try
            {
                if (!(sp.IsOpen))
                    return;
                byte[] buf = new byte[1];
                buf[0] = i;
                sp.Write(buf, 0, 1);
            }
            catch { }
        }

        /// <summary>
        /// Only the low 8 bits of the char are sent.
        /// </summary>
        public void Write(char i)
        {
            try
            {
                if (!(sp.IsOpen))
                    return;
                byte[] buf = new byte[1];
                buf[0] = (byte)i;
                sp.Write(buf, 0, 1);
            }
            catch { }
        }

        public void Write(string s)
        {
            
            try
            {
                if (!(sp.IsOpen))
                    return;
                // The string is encoded with the inner port's Encoding, which is ASCII unless
                // changed, so chars above 127 go out as '?'.
                sp.Write(s);
                
            }
            catch { }
        }

        public void WriteLine(string s)
        {
            try
            {
                if (!(sp.IsOpen))
                    return;
                // Appends the inner port's NewLine, which is a line feed unless changed.
                sp.WriteLine(s);
            }
            catch { }
        }


    }
}

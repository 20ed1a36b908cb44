/*
 * Serial port that exchanges text frames marked by start and end bytes. SendFrame wraps ASCII text
 * in those bytes. While the port is open, a one-shot 50 ms timer repeatedly calls TryRead. TryRead
 * rebuilds frames byte by byte and raises OnFrame for each complete one. Open starts the polling
 * and Close stops it. OnDebug reports opens, closes and read errors.
 */
using System;
using System.Text;

namespace QuabeLor.Hardware.SerialCom
{
    /// <summary>
    /// Porta de série com tramas de texto entre um byte de início e um de fim. Não usa eventos da
    /// porta: TryRead, chamado por quem a usa e por um temporizador de 50 ms enquanto está aberta (as
    /// placas enviam as leituras de cartões sem lhes ser pedido), levanta OnFrame com cada trama completa.
    /// </summary>
    public class SerialFrame2
    {
        public delegate void EventOnFrame(string frame);
        public delegate void EventOnDebug(string msg);

        public event EventOnFrame OnFrame;
        public event EventOnDebug OnDebug;

        private readonly System.IO.Ports.SerialPort sp;
        private readonly byte _sof;
        private readonly byte _eof;
        private readonly StringBuilder _buffer = new StringBuilder();
        private bool _inFrame;
        private System.Timers.Timer timerRead;

        public SerialFrame2(string port, SerialPortSettings settings, byte sof, byte eof)
        {
            _sof = sof;
            _eof = eof;
            // Only the baud rate comes from settings. Parity none, 8 data bits and one stop bit
            // are fixed.
            sp = new System.IO.Ports.SerialPort(port, settings.Baud, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
        }

        public void Open()
        {
            if (!sp.IsOpen) sp.Open();
            if (timerRead == null)
            {
                // AutoReset false makes the timer fire once. The handler re-arms it only after
                // reading, so two reads never overlap, and polling stops once the port is closed.
                // Repeated calls to Open reuse the same timer.
                timerRead = new System.Timers.Timer(50) { AutoReset = false };
                timerRead.Elapsed += timerRead_Elapsed;
            }
            timerRead.Enabled = true;
            Debug("Open " + sp.PortName);
        }

        public void Close()
        {
            if (timerRead != null) timerRead.Enabled = false;
            if (sp.IsOpen) sp.Close();
            Debug("Close " + sp.PortName);
        }

        public void SendFrame(string frame)
        {
            // Encoding.ASCII turns characters outside ASCII into '?'.
            byte[] data = Encoding.ASCII.GetBytes(frame);
            byte[] msg = new byte[data.Length + 2];
            msg[0] = _sof;
            Array.Copy(data, 0, msg, 1, data.Length);
            msg[msg.Length - 1] = _eof;
            sp.Write(msg, 0, msg.Length);
        }

        private void timerRead_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                TryRead();
            }
            catch (Exception ex)
            {
                // Read errors are reported through OnDebug, not thrown, so polling goes on.
                Debug("TryRead: " + ex.Message);
            }
            timerRead.Enabled = sp.IsOpen;
        }

        public void TryRead()
        {
            lock (_buffer)
            while (sp.IsOpen && sp.BytesToRead > 0)
            {
                int b = sp.ReadByte();
                // A start byte always begins a new frame, even in the middle of one, and discards
                // the partial data.
                if (b == _sof)
                {
                    _buffer.Length = 0;
                    _inFrame = true;
                }
                else if (b == _eof && _inFrame)
                {
                    _inFrame = false;
                    if (OnFrame != null) OnFrame(_buffer.ToString());
                }
                else if (_inFrame)
                    _buffer.Append((char)b);
            }
        }

        private void Debug(string msg)
        {
            if (OnDebug != null) OnDebug(msg);
        }
    }
}

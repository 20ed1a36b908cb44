/*
 * Splits a serial byte stream into frames bounded by a start byte and an end byte, and sends one
 * character wrapped the same way. Bytes are kept in _buffer across DataReceived calls, so a frame
 * split over several reads still arrives whole. Open must be called before sending or receiving.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Hardware
{
    /// <summary>
    /// Porta de série com tramas delimitadas por um byte de início e um de fim: cada trama
    /// recebida (sem os delimitadores) levanta OnFrameRcv; Send envia um byte dentro dos delimitadores.
    /// </summary>
    public class SerialFrame
    {
        public event EventFrameRcv OnFrameRcv;

        private readonly System.IO.Ports.SerialPort sp;
        private readonly byte _sof;
        private readonly byte _eof;
        private readonly List<byte> _buffer = new List<byte>();

        public SerialFrame(string porta, byte sof, byte eof)
        {
            _sof = sof;
            _eof = eof;
            sp = new System.IO.Ports.SerialPort(porta);
            sp.DataReceived += sp_DataReceived;
        }

        public bool Active
        {
            get { return sp.IsOpen; }
        }

        public void Open()
        {
            if (!sp.IsOpen) sp.Open();
        }

        public void Close()
        {
            if (sp.IsOpen) sp.Close();
        }

        public void Send(char c)
        {
            // Only the character's low byte is kept, so 'A' goes out as start byte, 0x41, end
            // byte; a value equal to either delimiter would be read back as a delimiter.
            sp.Write(new byte[] { _sof, (byte)c, _eof }, 0, 3);
        }

        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            byte[] data = new byte[sp.BytesToRead];
            int n = sp.Read(data, 0, data.Length);
            for (int i = 0; i < n; i++)
            {
                // A start byte drops whatever was collected, including a partial frame; start,
                // 0x41, 0x42, end raises OnFrameRcv with [0x41, 0x42] and 2.
                if (data[i] == _sof)
                    _buffer.Clear();
                else if (data[i] == _eof)
                {
                    byte[] frame = _buffer.ToArray();
                    _buffer.Clear();
                    if (OnFrameRcv != null) OnFrameRcv(frame, frame.Length);
                }
                else
                    _buffer.Add(data[i]);
            }
        }
    }
}

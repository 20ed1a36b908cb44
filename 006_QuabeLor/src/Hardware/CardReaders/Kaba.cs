/*
 * Runs a card reader on a serial port by request and reply: after opening it writes AskFrame,
 * gathers replies through DataReceived into a 100-byte buffer, and after each card or error reply
 * asks again. A card reply is recognised by Header in the buffer once 20 bytes have arrived, and
 * its number comes from four bytes at offset 15. The constructor chain fills in defaults of 38400
 * baud, no parity, eight data bits and one stop bit.
 */
using System;
using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    public class Kaba : CardReaderBase
    {
        private SerialPort sp;

        public Kaba(string port) : this(port, 38400) { }
        public Kaba(string port, Int32 baudrate) : this(port, baudrate, Parity.None) { }
        public Kaba(string port, Int32 baudrate, Parity parity) : this(port, baudrate, parity, 8) { }
        public Kaba(string port, Int32 baudrate, Parity parity, Int32 databits) : this(port, baudrate, parity, databits, StopBits.One) { }


        private byte[] AskFrame = new byte[] { 0x0B, 0x80, 0x00, 0x12, 0x09, 0x04, 0x00, 0x1B, 0x17, 0x01, 0x20, 0xB9 };
        private byte[] Header = new byte[] { 0x13, 0x80 };
        private byte[] ErrorHeader = new byte[] { 0x09, 0x30 };

        byte[] Buffer = new byte[100];
        int ByteCount = 0;

        public Kaba(string port, Int32 baudrate, Parity parity, Int32 databits, StopBits stopBits)
        {
            sp = new SerialPort(port, baudrate, parity, databits, stopBits);
            sp.Handshake = Handshake.None;
            // A threshold of 1 raises DataReceived as soon as a byte arrives, so a reply can come
            // in over several events, which is why bytes accumulate in Buffer.
            sp.ReceivedBytesThreshold = 1;
            sp.RtsEnable = false;
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);

        }

        public override void Open()
        {
            if (sp.IsOpen) return;

            while (true)
            try
            {
                this.Debug("OPEN");
                sp.Open();
                // The first request goes out as soon as the port opens; later ones follow each
                // reply.
                AskForCard();
                return;
            }
            catch (Exception ex)
            {
                // While the handler returns true the open is retried here, in a loop.
                if (!RaiseComOpenError(sp.PortName, ex)) return;
            }
        }

        public override void Close()
        {
            if (!sp.IsOpen) return;
            try
            {
                sp.Close();
                this.Debug("CLOSE");
            }
            catch { }
        }

        private void AskForCard()
        {
            try
            {
                // Write failures are swallowed here.
                sp.Write(AskFrame, 0, AskFrame.Length);
            }
            catch { }
        }

        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Reads at most the space left, e.g. 30 bytes waiting with 90 stored reads 10 and
            // fills the buffer.
            int count = Math.Min(sp.BytesToRead, Buffer.Length - ByteCount);
            if (count > 0) ByteCount += sp.Read(Buffer, ByteCount, count);

            if ((Contains(Header, Buffer)) && (ByteCount >= 20))
            {
                // Bytes 15 to 18 are reversed before BitConverter reads them, which on a
                // little-endian machine reads them as big-endian: 00 00 01 02 gives 258.
                string cardNumber = BitConverter.ToInt32(Reverse<byte>(SubArray<byte>(Buffer, 15, 4)), 0).ToString() ?? "";
                // Resetting ByteCount makes the next reply start at index 0.
                ByteCount = 0;
                RaiseCardReaded(new Card(cardNumber, false));

                AskForCard();
            }
            else if ((Contains(ErrorHeader, Buffer)) && (ByteCount >= 10))
            {
                ByteCount = 0;
                AskForCard();
            }
            else if (ByteCount >= Buffer.Length)
            {
                ByteCount = 0;
            }
        }

        private static bool Contains(byte[] a, byte[] b)
        {
            return (IndexOf(a, b) != -1);
        }

        private static Int32 IndexOf(byte[] a, byte[] b)
        {
            // Returns the first index where a occurs inside b, or -1 when either is null or a is
            // longer.
            if (a == null || b == null || a.Length > b.Length) return -1;

            for (int i = 0; i < b.Length - a.Length + 1; i++)
            {
                bool found = true;
                for (int j = 0; j < a.Length; j++)
                {
                    if (b[i + j] != a[j])
                    {
                        found = false;
                        break;
                    }
                }
                if (found) return i;
            }

            return -1;
        }

        private static T[] SubArray<T>(T[] data, Int32 index, Int32 length)
        {
            T[] result = new T[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        private static T[] Reverse<T>(T[] data)
        {
            T[] result = new T[data.Length];
            for (int i = 0; i < data.Length; i++) result[data.Length - i - 1] = data[i];
            return result;
        }

    }
}

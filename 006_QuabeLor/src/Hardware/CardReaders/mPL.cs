/*
 * Reads ten-byte card numbers from a serial reader: each ReadCard takes ten bytes, waits, drains
 * the rest and raises the bytes as UTF-8 text.
 */
using System.Text;

namespace QuabeLor.Hardware.CardReaders
{
    public class mPL : CardReaderSerial
    {
        /// <summary>
        /// Static, so ReadCard calls of all mPL instances run one at a time.
        /// </summary>
        private static readonly object mPLLock = new object();

        public mPL(string port, bool clearbuffer)
            : base(port)
        {

        }

        public override void ReadCard()
        {
            lock (mPLLock)
            {
                byte[] buff = new byte[10];
                for (int i = 0; i < 10; i++)
                    buff[i] = ReadByte();

                System.Windows.Forms.Application.DoEvents();

                System.Threading.Thread.Sleep(100);

                while (BytesToRead() > 0)
                    ReadByte();

                RaiseCardReaded(new Card(System.Text.Encoding.UTF8.GetString(buff)));
            }
        }
    }
}

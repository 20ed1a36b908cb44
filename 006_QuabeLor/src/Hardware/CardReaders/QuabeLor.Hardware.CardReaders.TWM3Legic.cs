/*
 * Reads a serial reader whose frames end with 0x0D and have no start byte, and raises a card-read
 * event with the first 8 characters of each frame.
 */
using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    public class TWM3Legic : CardReaderSerial
    {
        public string Code;
        public string CardNumber2;
        public string Validade;
        public string NMec;
        public string Tipo = "";

        private bool _clearbuffer = false;
        public TWM3Legic(string port, bool clearbuffer)
            : base(port)
        {
            _clearbuffer = clearbuffer;
        }

        protected override void ConfigPort(SerialPort sp)
        {
            base.ConfigPort(sp);
            sp.RtsEnable = false;
        }

        public override void ReadCard()
        {
            base.ReadCard();
            bool StatusRead = true;

            buf.ReadSerial(SP);

            do
            {
                // FrameDetect with only an end byte takes everything from the start of the buffer
                // up to the 0x0D, so any stray bytes before a frame become part of it.
                StatusRead = buf.FrameDetect(0x0D);
                if (StatusRead) CardGetData();
                // With clearbuffer set, every further complete frame is dropped after the first,
                // so a call raises at most one card.
                if (_clearbuffer) buf.ClearBuffer(0x0D);


            } while (StatusRead);
        }


        private void CardGetData()
        {
            RaiseCardReaded( new Card(buf.FrameToString(0, 8)) );
        }
    }
}

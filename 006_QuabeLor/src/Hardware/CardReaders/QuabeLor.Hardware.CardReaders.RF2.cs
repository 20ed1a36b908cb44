/*
 * Reads a serial reader whose frames lie between 0x02 and 0x03, and raises a card-read event with
 * the first 10 characters of each frame. Unused bytes stay in buf between calls.
 */
using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    public class RF2 : CardReaderSerial
    {
        public string Code;
        public string CardNumber2;
        public string Validade;
        public string NMec;
        public string Tipo = "";

        private bool _clearbuffer = false;
        public RF2(string port, bool clearbuffer)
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
                StatusRead = buf.FrameDetect(0x02, 0x03);
                if (StatusRead) CardGetData();
                // With clearbuffer set, every further complete frame is dropped after the first,
                // so a call raises at most one card. The next FrameDetect then finds nothing and
                // the loop ends.
                if (_clearbuffer) buf.ClearBuffer(0x02, 0x03);


            } while (StatusRead);
        }


        private void CardGetData()
        {
            RaiseCardReaded( new Card(buf.FrameToString(0, 10)) );
        }
    }
}

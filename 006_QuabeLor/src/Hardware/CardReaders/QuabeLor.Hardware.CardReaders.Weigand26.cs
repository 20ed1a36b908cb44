/*
 * A serial reader whose frames lie between 0x25 and 0x3F. Card.FromW26CardNumber converts each
 * frame's text into a card, which is then raised.
 */
namespace QuabeLor.Hardware.CardReaders
{
    public class Weigand26 : CardReaderSerial
    {
        private bool _clearbuffer = false;
        public Weigand26(string port, bool clearbuffer)
            : base(port)
        {
            _clearbuffer = clearbuffer;
        }

        public override void ReadCard()
        {
            bool StatusRead = true;

            buf.ReadSerial(SP);

            do
            {
                StatusRead = buf.FrameDetect(0x25, 0x3F);
                if (StatusRead) RaiseCardReaded(Card.FromW26CardNumber(buf.FrameToString()));
                // With clearbuffer set, only the first complete frame per call is raised and the
                // rest are dropped.
                if (_clearbuffer) buf.ClearBuffer(0x25, 0x3F);


            } while (StatusRead);
        }
    }
}

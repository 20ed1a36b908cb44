namespace QuabeLor.Hardware.CardReaders
{
    /// <summary>
    /// Leitor série cujas tramas vêm entre 0x02 e 0x03; a trama traz o número do cartão (como o RF2).
    /// </summary>
    public class PROMAG_MF7 : CardReaderSerial
    {
        private bool _clearbuffer = false;
        public PROMAG_MF7(string port, bool clearbuffer)
            : base(port)
        {
            _clearbuffer = clearbuffer;
        }

        public override void ReadCard()
        {
            base.ReadCard();
            buf.ReadSerial(SP);
            while (buf.FrameDetect(0x02, 0x03))
            {
                RaiseCardReaded(new Card(buf.FrameToString()));
                if (_clearbuffer) buf.ClearBuffer(0x02, 0x03);
            }
        }
    }
}

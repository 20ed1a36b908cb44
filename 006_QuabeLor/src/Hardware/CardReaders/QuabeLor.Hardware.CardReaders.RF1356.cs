namespace QuabeLor.Hardware.CardReaders
{
    /// <summary>
    /// Leitor série cujas tramas vêm entre 0x02 e 0x03; a trama traz o número do cartão (como o RF2).
    /// </summary>
    public class RF1356 : CardReaderSerial
    {
        public RF1356(string port)
            : base(port)
        {
        }

        public override void ReadCard()
        {
            base.ReadCard();
            buf.ReadSerial(SP);
            while (buf.FrameDetect(0x02, 0x03))
            {
                RaiseCardReaded(new Card(buf.FrameToString()));
            }
        }
    }
}

/*
 * Reads a bar-code reader on a serial port whose frames are delimited by the bytes 2 and 3,
 * raising a card from the first ten characters of each frame.
 */
using System;
using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    public class DiamontBarCode : CardReaderSerial
    {
        public string Code;
        public string CardNumber2;
        public string Validade;
        public string NMec;
        public string Tipo = "";
        private bool _clearbuffer = false;


        public DiamontBarCode(string port, bool clearbuffer) : base(port)
        {
            this._clearbuffer = clearbuffer;
        }

        protected override void ConfigPort(SerialPort sp)
        {
            base.ConfigPort(sp);
            sp.RtsEnable = false;
            
        }

        public override void ReadCard()
        {
            base.ReadCard();
            bool foundFrame = true;
            // Everything waiting on the port is moved into buf first; the loop then raises one
            // card per complete frame until FrameDetect finds no more.
            buf.ReadSerial(SP);

            do
            {
                foundFrame = buf.FrameDetect(2, 3);
                if (foundFrame) CardGetData();
                if (_clearbuffer) buf.ClearBuffer(2, 3);
            } while (foundFrame);

        }

        private void CardGetData()
        {
            EventArgs e = new EventArgs();
            RaiseCardReaded(new Card(buf.FrameToString(0, 10), false));
        }
    }
}

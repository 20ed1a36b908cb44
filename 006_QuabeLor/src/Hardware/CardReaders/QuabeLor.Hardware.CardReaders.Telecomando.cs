/*
 * Reads comma-separated frames between 0x24 and 0x23 from a serial port, and turns a valid one
 * into a card with code "-1" or "1".
 */
using System;
using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    public class Telecomando : CardReaderSerial
    {
        public Telecomando(string port)
            : base(port)
        {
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
                // There is no clearbuffer option here, so every complete frame in the buffer is
                // handled on each call.
                StatusRead = buf.FrameDetect(0x24, 0x23);
                if (StatusRead) CardGetData();
            } while (StatusRead);
        }

        private void CardGetData()
        {
            string frame = buf.FrameToString();

            string[] valores = frame.Split(',');
            // A frame is used only if it has exactly five fields, with the first "0", the second
            // "1" and the fifth not "0". The third field picks the code. Example: "0,1,0,5,1"
            // gives "-1"; "0,1,2,5,1" gives "1".
            if (valores.Length != 5) return;
            if (valores[0] != "0") return;
            if (valores[1] != "1") return;

            if (valores[4] == "0") return;

            if (valores[2] == "0") RaiseCardReaded(new Card("-1")); //penalty
            else RaiseCardReaded(new Card("1")); // code master

        }
    }
}

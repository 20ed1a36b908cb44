/*
 * Reads card frames from a serial reader, where a frame starts with 0x25 and ends with 0x3F or,
 * failing that, 0x0D, and picks fields by the three-character type at its start. MIO and MIN
 * frames fill Card from fixed character slices; other frames are parsed as space-separated cards
 * when the system ID begins with JP, or taken whole when they are ten characters long.
 */
using System;
using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    public class KDE : CardReaderSerial
    {
        public string Code;
        public string CardNumber2;
        public string Validade;
        public string NMec;
        public string Tipo = "";
        private bool _clearbuffer = false;


        public KDE(string port, bool clearbuffer) : base(port) {
            this._clearbuffer = clearbuffer;
        }

        protected override void ConfigPort(SerialPort sp)
        {
            base.ConfigPort(sp);

            sp.RtsEnable = true;
            sp.DtrEnable = true;
        }

        public override void ReadCard()
        {
            base.ReadCard();
            bool foundFrame = true;
            buf.ReadSerial(SP);
            
            do
            {
                // The 0x3F end is tried first; 0x0D is only looked for when no such frame is
                // found.
                foundFrame = buf.FrameDetect(0x25, 0x3F);
                if(!foundFrame)foundFrame = buf.FrameDetect(0x25, 0x0D);
                if (foundFrame) CardGetData();
                if(_clearbuffer){
                    buf.ClearBuffer(0x25, 0x3F);
                    buf.ClearBuffer(0x25, 0x0D);
                }
            } while (foundFrame);                       
        }

        private void CardGetData()
        {
            EventArgs e = new EventArgs();

            Tipo = buf.FrameToString(0, 3);

            switch (Tipo)
            {
                case "MIO":
                    // MIO frames fill the seven-argument Card constructor, MIN frames the
                    // four-argument one; both share the same first three slices.
                    RaiseCardReaded(new Card(buf.FrameToString(3, 8),
                        buf.FrameToString(11, 6),
                        buf.FrameToString(29, 16),
                        buf.FrameToString(69, 4),
                        buf.FrameToString(17, 6),
                        buf.FrameToString(23, 6),
                        buf.FrameToString(45, 8)
                                                            ));
                    break;            
                case "MIN":
                    RaiseCardReaded(new Card(buf.FrameToString(3, 8),
                        buf.FrameToString(11, 6),
                        buf.FrameToString(29, 16),
                        buf.FrameToString(53, 4)));                                                
                    break;       
                default:
                    //Cartões Japão
                    if (QuabeLor.Applications.MioApplicationBase.Instance.SysID.Substring(0, 2).ToUpper() == "JP")
                    {
                        // Used only with exactly three space-separated parts: e.g. "0012 X345 Z"
                        // gives the first two SysID characters plus "  12", then "345", an empty
                        // string and "Z".
                        var valueCardString = buf.FrameToString().Split(' ');
                        if (valueCardString.Length == 3)
                        {
                            String valueCardString3 = valueCardString[0].Replace('0', ' ');

                            RaiseCardReaded(new Card(QuabeLor.Applications.MioApplicationBase.Instance.SysID.Substring(0, 2) + valueCardString3, valueCardString[1].Substring(1), "", valueCardString[2]));
                            break;
                        }
                    }
                    
                    //Cartões de estudante
                    if (buf.FrameLen == 10)
                    {
                        RaiseCardReaded(new Card(buf.FrameToString(0, 10)));
                        break;
                    }
                    break;
            }
        }

    }

}

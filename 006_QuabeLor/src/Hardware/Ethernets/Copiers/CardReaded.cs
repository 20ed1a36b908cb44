/*
 * Parses one card-reader text frame into reader, direction, card number and an optional
 * four-character PIN. The constructor runs DecodeFrame once and stores the outcome in Error. The
 * read-only properties expose the parsed fields, which are only meaningful when FrameOk is true.
 * Decoding checks the frame in a fixed order and stops at the first failure. Fields set before
 * that point keep their parsed values, and the rest keep their defaults.
 */
using QuabeLor.Types.Enums2;

namespace QuabeLor.Hardware.Ethernets.Copiers
{
    public class CardReaded
    {
        public enum Errors
        {
            none = 0,
            FrameMissing = 1,
            FrameTooSmall=2,
            InvalidCommand=3,
            PinMarkInvalid=4,
            InvalidLeitor=5,
            InvalidSentido=6,
            ExceptionDetected=7
        }

        Leitores leitor = Leitores.A;
        AccessTypes sentido = AccessTypes.Indefinido;
        string serialOrNumber = "";
        string pin = "";
        /// <summary>
        /// Starts true and is cleared only when the frame ends in 'P', which marks a frame that
        /// carries no PIN.
        /// </summary>
        bool _existepin = true;
        Errors error = Errors.FrameMissing;

        public CardReaded(string frame)
        {
            error=DecodeFrame(frame);
        }

        public Leitores Leitor
        {
            get { return leitor; }
        }
       
        public AccessTypes Sentido
        {
            get { return sentido; }
        }
      
        public string SerialOrNumber
        {
            get { return serialOrNumber; }
        }
       
        public string Pin
        {
            get { return pin; }
        }
        
        public bool Existepin
        {
            get { return _existepin; }
        }

        public bool FrameOk
        {
            get { return error == Errors.none; }
        }

        public Errors Error
        {
            get { return error; }
        }

        /// <summary>
        /// With a PIN, "aA1123456P1234" (length 14) has 'P' at index 9 (length-5) and decodes as
        /// reader A and Entrada, with card Substring(3, 6) = "123456" and PIN "1234". Without a
        /// PIN, "aC9123456P" (length 10) decodes as reader C and Saida, with card Substring(3, 6) =
        /// "123456". A null frame throws on Length and ends as ExceptionDetected.
        /// </summary>
        private Errors DecodeFrame(string frame)
        {
            try
            {
                int length = frame.Length;

                if (length < 9)
                    return Errors.FrameTooSmall;

                if (frame[0] != 'a')
                    return Errors.InvalidCommand;

                if (frame[length-1] == 'P')
                    _existepin = false;
                else
                {
                    if (frame[length - 5] != 'P')
                        return Errors.PinMarkInvalid;
                }

                switch (frame[1])
                {
                    case 'A':
                        leitor = Leitores.A;
                        break;
                    case 'C':
                        leitor = Leitores.C;
                        break;
                    default:
                        return Errors.InvalidLeitor ;
                }
                switch (frame[2])
                {
                    case '1':
                        sentido = AccessTypes.Entrada;
                        break;
                    case '9':
                        sentido = AccessTypes.Saida;
                        break;
                    case '0':
                        sentido = AccessTypes.Indefinido;
                        break;
                    default:
                        return Errors.InvalidSentido;
                }
                if (_existepin)
                    serialOrNumber = frame.Substring(3, length - 8);
                else
                    serialOrNumber = frame.Substring(3, length - 4);

                if (_existepin)
                    pin = frame.Substring(length - 4, 4);

                return Errors.none;
            }
            catch
            {
                return Errors.ExceptionDetected;
            }
        }     
    }
}

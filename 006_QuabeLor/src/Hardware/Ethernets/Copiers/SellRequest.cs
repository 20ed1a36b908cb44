/*
 * Parses a copier sale-request frame into a cancel flag, a paper size and a copy color, and
 * records the first problem found in Error. Only the characters at indices 1, 2 and 3 are
 * inspected; index 0 is not checked here.
 */
using System;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Hardware.Ethernets.Copiers
{
    public class SellRequest
    {
        public enum Errors
        {
            none = 0,
            Exception=1,
            PaperSizeError=2,
            ColorError=3,
            CancelError=4,
            FrameMissing=5
        }

        bool cancel=false;
        TamanhosCopia paperSize= TamanhosCopia.Seleccionar;
        TiposCopia color=TiposCopia.Seleccionar;
        Errors error = Errors.FrameMissing;

        public SellRequest(string frame)
        {
            error=DecodeFrame(frame);
        }

        public bool Cancel
        {
            get { return cancel; }
        }
        public TamanhosCopia PaperSize
        {
            get { return paperSize; }
        }
        public TiposCopia Color
        {
            get { return color; }
        }

        public Errors Error
        {
            get { return error; }
        }

        /// <summary>
        /// A '0' at index 1 means cancel and returns none at once, leaving PaperSize and Color at
        /// Seleccionar. Otherwise "c10C" decodes as not cancelled, A4 and Cores, and "c12P" as A5
        /// and Preto. Both '0' and 'P' at index 3 map to Preto. A frame too short for an inspected
        /// index throws and ends as Exception.
        /// </summary>
        private Errors DecodeFrame(string frame)
        {
            try
            {
                switch (frame[1])
                {
                    case '0':
                        cancel = true;
                        return Errors.none;
                    case '1':
                        cancel = false;
                        break;
                    default:
                        return Errors.CancelError;
                }

                switch (frame[2])
                {
                    case '0':
                        paperSize = TamanhosCopia.A4;
                        break;
                    case '1':
                        paperSize = TamanhosCopia.A3;
                        break;
                    case '2':
                        paperSize = TamanhosCopia.A5;
                        break;
                    default:
                        return Errors.PaperSizeError;
                }

                switch (frame[3])
                {
                    case 'C':
                        color = TiposCopia.Cores;
                        break;
                    case '0':
                    case 'P':
                        color = TiposCopia.Preto;
                        break;
                    default:
                        return Errors.ColorError;
                }
                return Errors.none;
            }
            catch
            {
                return Errors.Exception;
            }
        }


        /// <summary>
        /// Single-line summary for logs in which enums print by name, e.g. "Cancel:False
        /// PaperSize:A4 Color:Cores FrameResult:none".
        /// </summary>
        public override string ToString()
        {
            string ret = "Cancel:" + cancel.ToString();
            ret += " PaperSize:" + paperSize.ToString();
            ret += " Color:" + color.ToString();
            ret += " FrameResult:" + error.ToString();

            return ret;
        }
    }
}

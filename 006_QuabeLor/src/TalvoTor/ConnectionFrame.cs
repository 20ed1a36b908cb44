using System;

namespace TalvoTor
{
    /// <summary>
    /// Trama do router: SOF origem;destino;resposta;erro;conteúdo EOF. O conteúdo é o último campo
    /// e pode conter ';'. Um ping é SOF P EOF.
    /// </summary>
    public class ConnectionFrame
    {
        public const string SOF = "\u0002";
        public const string EOF = "\u0003";
        public const string Ping = SOF + "P" + EOF;
        private const char Separador = ';';
        private const int Campos = 5;

        public string SourceAddress { get; set; }
        public string DestinationAddress { get; set; }
        public bool IsReponse { get; set; }
        public bool IsError { get; set; }
        public string Frame { get; set; }

        public ConnectionFrame()
        {
            SourceAddress = "";
            DestinationAddress = "";
            Frame = "";
        }

        public ConnectionFrame(string destinationAddress) : this()
        {
            DestinationAddress = destinationAddress;
        }

        public ConnectionFrame(string destinationAddress, string frame) : this(destinationAddress)
        {
            Frame = frame;
        }

        /// <summary>Confirmação destinada à origem desta trama.</summary>
        public AckFrame GetAck()
        {
            return new AckFrame(SourceAddress);
        }

        public virtual string ToStr()
        {
            return SOF + string.Join(Separador.ToString(), SourceAddress, DestinationAddress,
                IsReponse ? "1" : "0", IsError ? "1" : "0", Frame) + EOF;
        }

        public virtual bool FromStr(string s)
        {
            if (!Check(Campos - 1, s)) return false;
            SourceAddress = Get(0, s);
            DestinationAddress = Get(1, s);
            IsReponse = Get(2, s) == "1";
            IsError = Get(3, s) == "1";
            Frame = Get(4, s);
            return true;
        }

        /// <summary>Verdadeiro se a trama tem o campo de índice 'index'.</summary>
        protected bool Check(int index, string frame)
        {
            return frame != null && Split(frame).Length > index;
        }

        protected string Get(int index, string frame)
        {
            return Split(frame)[index];
        }

        private static string[] Split(string frame)
        {
            return frame.Replace(SOF, "").Replace(EOF, "").Split(new char[] { Separador }, Campos);
        }

        public static ConnectionFrame FromString(string s)
        {
            ConnectionFrame f = new ConnectionFrame();
            if (!f.FromStr(s)) return null;
            if (f.IsError)
            {
                ErrorFrame e = new ErrorFrame();
                e.FromStr(s);
                return e;
            }
            return f;
        }

        /// <summary>Verdadeiro quando os dados têm pelo menos uma trama completa.</summary>
        public static bool CheckConnectionFrame(string data)
        {
            int i = data.IndexOf(SOF);
            return i >= 0 && data.IndexOf(EOF, i) > i;
        }

        /// <summary>Verdadeiro se a próxima trama dos dados é um erro.</summary>
        public static bool CheckIfIsError(string data)
        {
            string tmp = data;
            string f = GetNextFrame(ref tmp);
            ConnectionFrame frame = new ConnectionFrame();
            return f != "" && frame.FromStr(f) && frame.IsError;
        }

        /// <summary>
        /// Tira dos dados a próxima trama completa e devolve-a sem SOF/EOF ("" se não há nenhuma).
        /// O que vem antes do SOF é descartado.
        /// </summary>
        public static string GetNextFrame(ref string data)
        {
            int i = data.IndexOf(SOF);
            if (i < 0) return "";
            int j = data.IndexOf(EOF, i);
            if (j < 0) return "";
            string r = data.Substring(i + SOF.Length, j - i - SOF.Length);
            data = data.Substring(j + EOF.Length);
            return r;
        }
    }
}

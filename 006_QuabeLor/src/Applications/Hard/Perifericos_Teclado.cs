using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using QuabeLor.Hardware;
using QuabeLor.Hardware.CardReaders;
using QuabeLor.Types;

namespace QuabeLor.Applications.Hard
{
    /// <summary>
    /// Card reader fed by keyboard input; Start and Stop do nothing, because reads come from the
    /// shared message filter.
    /// </summary>
    public class CardReader_Teclado : CardReader
    {
        private CartaoTecladoReader _ct;
        
        public CardReader_Teclado(Periferico p )
            : base(p)
        {
            // An empty header makes the filter take its start sequence from SysID.
            _ct = new CartaoTecladoReader("");
            _ct.OnCartaoTecladoRead += _ct_OnCartaoTecladoRead;
        }

        private void _ct_OnCartaoTecladoRead(string buffer)
        {
            Card c = new Card();
            c.SetCardNumber(buffer);
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, c);
        }

        internal override void Start()
        {
        }
        internal override void Stop()
        {
        }
    }

    /// <summary>
    /// Windows Forms message filter that picks framed card data out of keystrokes: a start sequence
    /// begins capture and Enter (13) ends it.
    /// </summary>
    public class CartaoTecladoReader : IMessageFilter
    {
        public delegate void _OnCartaoTecladoRead(string buffer);

        private int[] initAsc = null;
        private int[] endAsc = null;

        private List<int> initReadValues = new List<int>();
        private List<int> endReadValues = new List<int>();

        /// <summary>
        /// The flag and the callback are static, so only the first instance to get a subscriber is
        /// installed as a filter. Later instances add handlers to the same shared event.
        /// </summary>
        private static bool readerAdded = false;

        private string _barCodeBuffer = "";

        private static bool _barCodeLocked = false;
        private static _OnCartaoTecladoRead _onCartaoTecladoRead = null;

        /// <summary>
        /// Devolve um Array com as sequencias que codificam a etiqueta de cliente. Em formato de números string
        /// </summary>
        /// <returns>A string que indicaria o inicio de uma etiqueta de cliente.</returns>
        private static int[] GetHeader(string header)
        {
            // Valor que indica o Início de uma Etiqueta Caso Não Seja passado um valor.
            if (!String.IsNullOrEmpty(header)) return ToIntArray(header);
            else
            {
                // Drops the first two characters of SysID, appends "a" and turns spaces into '0'.
                // For example, SysID "XY 12" gives "012a". SysID must be at least two characters
                // long, or Substring throws.
                string aux = MioApplicationBase.Instance.SysID.Substring(2) + "a";
                aux = aux.Replace(' ', '0');
                return ToIntArray(aux);
            }
        }

        /// <summary>
        /// Devolve um Array com as sequencias que codificam o Fim de uma etiqueta de cliente. Em formato de números string
        /// </summary>
        /// <returns>A string que indicaria o Fim de uma etiqueta de cliente.</returns>
        private static int[] GetFooter()
        {
            return new int[] { 13 };
        }

        /// <summary>
        /// Converte uma string para um Array de numeros int cujo valores são os Ascii dos caracteres.
        /// </summary>
        private static int[] ToIntArray(string s)
        {
            List<int> values = new List<int>();

            if (String.IsNullOrEmpty(s)) return new int[0];
            for (int i = 0; i < s.Length; i++)
            {
                // Each one-character substring is parsed to its char code; the result is empty for
                // null or "".
                char c = char.Parse(s.Substring(i, 1));
                values.Add((int)c);
            }
            return values.ToArray();
        }

        public CartaoTecladoReader(string header = "") : this(GetHeader(header), GetFooter()) {}

        public CartaoTecladoReader(int[] initialAscValues, int[] finalAscValues)
        {
            initAsc = initialAscValues;
            endAsc = finalAscValues;
        }

        private DateTime barCodeDateTime = MioTime.Now;
        public string BarCodeBuffer
        {
            get { return _barCodeBuffer; }
            set { _barCodeBuffer = value; }
        }

        public static bool BarCodeLocked
        {
            get { return _barCodeLocked; }
            set { _barCodeLocked = value; }
        }

        public event _OnCartaoTecladoRead OnCartaoTecladoRead
        {
            add
            {
                if (!readerAdded)
                {
                    Application.AddMessageFilter(this);
                    readerAdded = true;
                }
                _onCartaoTecladoRead += value;
            }
            remove
            {
                _onCartaoTecladoRead -= value;
            }
        }

        /// <summary>
        /// Evento chamado sempre que se regista uma etiqueta de cliente
        /// </summary>
        public static event _OnCartaoTecladoRead OnSCartaoTecladoRead
        {
            add
            {
                if (!readerAdded)                
                {
                    Application.AddMessageFilter(new CartaoTecladoReader());                    
                    readerAdded = true;
                }
                _onCartaoTecladoRead += value;
            }
            remove { _onCartaoTecladoRead -= value; }
        }

        private static void RaiseEventCartaoTecladoReader(string buffer)
        {
            if (_onCartaoTecladoRead != null)
                _onCartaoTecladoRead(buffer);
        }

        private bool InitialValueReaded(int readValue)
        {
            bool found = true;
            this.initReadValues.Add(readValue);

            // Keeps a sliding window of the last N keys, with N the header length, and gives no
            // match until the window is full.
            if (this.initReadValues.Count < this.initAsc.Length)
                return false;
            
            //O array será do tamanho do array predefinido
            if (this.initReadValues.Count > this.initAsc.Length)
                this.initReadValues.RemoveAt(0);

            if (this.initReadValues.Count == 0)
                return false;

            // Verifica se os números recebidos correspondem ao código Inicial de uma Etiqueta
            for (int i = 0; i < this.initReadValues.Count; i++)
            {
                // Header keys are compared without regard to case; footer keys in FinalValueReaded
                // are compared exactly.
                int readed_value = char.ToLower((char)this.initReadValues[i]);
                int aux = char.ToLower((char)this.initAsc[i]);
                if (!readed_value.Equals(aux))
                {
                    found = false;
                    break;
                }
            }
            return found;
        }

        private bool FinalValueReaded(int readValue)
        {
            bool found = true;
            this.endReadValues.Add(readValue);

            if (this.endReadValues.Count < this.endAsc.Length)
                return false;

            //O array será do tamanho do array predefinido
            if (this.endReadValues.Count > this.endAsc.Length)
                this.endReadValues.RemoveAt(0);

            if (this.endReadValues.Count == 0)
                return false;

            // Verifica se os números recebidos correspondem ao código Final de uma Etiqueta
            for (int i = 0; i < this.endReadValues.Count; i++)
            {
                if (!this.endReadValues[i].Equals(this.endAsc[i]))
                {
                    found = false;
                    break;
                }
            }
            // The footer key has already been added to the buffer, so only the extra Length-1
            // characters are cut off. With the default one-key footer nothing is removed.
            if (found)
                BarCodeBuffer = BarCodeBuffer.Substring(0, 
                    BarCodeBuffer.Length - (this.endAsc.Length - 1));
            return found;

        }

        #region IMessageFilter Members

        /// <summary>
        /// Filtra as mensagens
        /// </summary>
        ///<param name="m">Mensagem do Windows</param>
        ///<returns>true quando a tecla pertence a uma etiqueta em leitura, para que não seja passada à aplicação</returns>
        public bool PreFilterMessage(ref Message m)
        {
            // Se Passou Muito Tempo Desde o inicio de uma Etiqueta.
            int readValue = unchecked((int)m.WParam.ToInt64());

            // If a capture has stayed open too long, all state is reset and the key passes
            // through.
            if (BarCodeLocked)
            {
                var tempo = MioTime.Now.Subtract(barCodeDateTime);
                // The limit is 2000 seconds, measured from when the header was seen.
                if (tempo.TotalSeconds >= 2000)
                {
                    initReadValues.Clear();
                    endReadValues.Clear();
                    BarCodeBuffer = "";
                    BarCodeLocked = false;
                    return false;
                }
            }

            // Handles WM_CHAR (258), plus WM_KEYDOWN (256) when it is Enter (13), which is how the
            // footer code reaches the matcher.
            if ((m.Msg == 258) || (m.Msg == 256 && readValue == 13))
            {
                // Verifica se é o começo da etiqueta de cliente
                if (InitialValueReaded(readValue))
                {
                    BarCodeBuffer = "";

                    barCodeDateTime = MioTime.Now;
                    BarCodeLocked = true;                    
                }
                // Se ja passou-se no evento anterior e verifica se é o final da etiqueta de cliente
                else if (BarCodeLocked)
                {
                    if (FinalValueReaded(readValue))
                    {
                        BarCodeLocked = false;
                        initReadValues.Clear();
                        endReadValues.Clear();
                        RaiseEventCartaoTecladoReader(BarCodeBuffer);
                        // The footer key is swallowed and the buffer is passed to every
                        // subscriber.
                        return true;
                    }
                    //Se as teclas recebidas não forem um valor de Inicio ou de Fim
                    // Então Adiciona a tecla ao Buffer
                    BarCodeBuffer += ((char)readValue).ToString();
                }
                // Keys are swallowed while a capture is open, so text inside the frame never
                // reaches the focused control.
                return BarCodeLocked;
            }
            return false;
        }

        #endregion
    }
}

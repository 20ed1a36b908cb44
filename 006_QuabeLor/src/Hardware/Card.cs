using System.Drawing;
using QuabeLor.Hardware.CardReaders;

namespace QuabeLor.Hardware
{
    /// <summary>
    /// Cartão (ou dedo) lido por um leitor: o número de série e, nos leitores biométricos, a
    /// amostra, a imagem e a qualidade da leitura.
    /// </summary>
    public class Card
    {
        public string Serial { get; set; }
        /// <summary>Falso quando o leitor dá um número (código de barras, teclado) e não o serial do cartão.</summary>
        public bool HasSerial { get; private set; }
        public byte[] BioSerial { get; private set; }
        public Image Imagem { get; private set; }
        public QualidadeFinger QualidadeFinger { get; private set; }
        public int Qualidade { get; private set; }
        /// <summary>Verdadeiro quando o cartão foi lido pelo número de utilizador.</summary>
        public bool IsUserID { get; private set; }
        /// <summary>Verdadeiro no aviso de que o cartão saiu do leitor (cartão de cidadão).</summary>
        public bool CartaoRemoved { get; private set; }
        /// <summary>Os dados do cartão de cidadão lido (null quando o leitor não os deu).</summary>
        public CartaoCidadao CCidadao { get; private set; }
        /// <summary>Campos das pistas dos cartões do leitor KDE.</summary>
        public string Codigo { get; private set; }
        public string NMec { get; private set; }
        public string Validade { get; private set; }
        public string Data1 { get; private set; }
        public string Data2 { get; private set; }
        public string CardNumber2 { get; private set; }

        public Card()
        {
            Serial = "";
        }

        public Card(string serial) : this(serial, true)
        {
        }

        public Card(string serial, bool hasSerial)
        {
            Serial = serial;
            HasSerial = hasSerial;
        }

        public Card(string serial, bool hasSerial, bool isUserID) : this(serial, hasSerial)
        {
            IsUserID = isUserID;
        }

        /// <summary>Cartão KDE: número, código, n.º mecanográfico e validade.</summary>
        public Card(string serial, string codigo, string nMec, string validade) : this(serial)
        {
            Codigo = codigo;
            NMec = nMec;
            Validade = validade;
        }

        /// <summary>Cartão KDE "MIO": os campos do anterior, os dois campos de 6 caracteres e o segundo número.</summary>
        public Card(string serial, string codigo, string nMec, string validade, string data1, string data2, string cardNumber2)
            : this(serial, codigo, nMec, validade)
        {
            Data1 = data1;
            Data2 = data2;
            CardNumber2 = cardNumber2;
        }

        public Card(byte[] serial, Image imagem, QualidadeFinger qf, int qualidade)
            : this()
        {
            BioSerial = serial;
            Imagem = imagem;
            QualidadeFinger = qf;
            Qualidade = qualidade;
        }

        /// <summary>
        /// Wiegand 26 bits: o leitor dá os 26 bits em hexadecimal (paridade, 8 bits de instalação, 16 de
        /// número, paridade); o serial é a instalação (3 dígitos) seguida do número (5 dígitos).
        /// </summary>
        public static Card FromW26CardNumber(string frame)
        {
            long v;
            string hex = (frame ?? "").Trim();
            if (!long.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out v))
                return new Card(hex);
            long dados = (v >> 1) & 0xFFFFFF;
            return new Card(((dados >> 16) & 0xFF).ToString("000") + (dados & 0xFFFF).ToString("00000"));
        }

        /// <summary>Leitor RF3 (125 kHz): a trama é o serial do cartão.</summary>
        public static Card FromRF3BSerial(string frame)
        {
            return new Card((frame ?? "").Trim());
        }

        /// <summary>Leitor RF3 (Mifare): a trama é o UID do cartão em hexadecimal.</summary>
        public static Card FromRF3MSerial(string frame)
        {
            return new Card((frame ?? "").Trim().ToUpper());
        }

        /// <summary>Cartão de cidadão inserido no leitor.</summary>
        public static Card FromCartaoCidadao(QuabeLorLeitorCC.UserIdentifyData data, QuabeLorLeitorCC.LeitorCC leitor)
        {
            Card c = new Card(data == null ? "" : data.BI, false);
            if (data != null)
                c.CCidadao = new CartaoCidadao(data, leitor);
            return c;
        }

        public static Card CardRemoved()
        {
            Card c = new Card("", false);
            c.CartaoRemoved = true;
            return c;
        }

        /// <summary>Número escrito à mão (teclado) em vez de lido.</summary>
        public void SetCardNumber(string number)
        {
            Serial = number;
            HasSerial = false;
        }
    }
}

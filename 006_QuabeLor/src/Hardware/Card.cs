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

        public Card(byte[] serial, Image imagem, QualidadeFinger qf, int qualidade)
            : this()
        {
            BioSerial = serial;
            Imagem = imagem;
            QualidadeFinger = qf;
            Qualidade = qualidade;
        }

        /// <summary>Número escrito à mão (teclado) em vez de lido.</summary>
        public void SetCardNumber(string number)
        {
            Serial = number;
            HasSerial = false;
        }
    }
}

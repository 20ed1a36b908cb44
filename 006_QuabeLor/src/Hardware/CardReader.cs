using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.Hardware
{
    /// <summary>
    /// Uma leitura de cartão num periférico de um posto: o serial lido e o periférico (sentido e ponto de acesso).
    /// </summary>
    public class CardReader
    {
        public CardReader(PostoHardware hard, string serial)
        {
            Hard = hard;
            Serial = serial;
        }

        public PostoHardware Hard { get; private set; }

        public string Serial { get; private set; }

        public Cartao GetCartao()
        {
            return Cartao.GetBySerial(Serial);
        }
    }
}

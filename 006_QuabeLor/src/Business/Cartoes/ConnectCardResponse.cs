using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Um cartão lido, com o cartão e o utilizador que lhe correspondem (null quando não há).
    /// </summary>
    public class ConnectCardResponse
    {
        public delegate void EventResponse(ConnectCardResponse resp);

        public Cartao Cartao { get; private set; }
        public Utilizador Utilizador { get; private set; }

        public ConnectCardResponse(Card card)
        {
            if (card == null)
                return;
            Cartao = Cartao.GetBySerialOrNumber(card.HasSerial ? card.Serial : card.Codigo);
            if (Cartao != null)
                Utilizador = Cartao.Utilizador;
        }
    }
}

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
        /// <summary>O cartão tal como o leitor o deu.</summary>
        public Card CardBase { get; private set; }
        /// <summary>O tipo do leitor que o leu (0 quando não se sabe).</summary>
        public HardwareTipos Tipo { get; private set; }

        public ConnectCardResponse(Card card, object sender = null)
        {
            CardBase = card;
            var leitor = sender as QuabeLor.Applications.Hard.Periferico;
            if (leitor != null)
                Tipo = leitor.Tipo;
            if (card == null)
                return;
            Cartao = Cartao.GetBySerialOrNumber(card.HasSerial ? card.Serial : card.Codigo);
            if (Cartao != null)
                Utilizador = Cartao.Utilizador;
        }
    }
}

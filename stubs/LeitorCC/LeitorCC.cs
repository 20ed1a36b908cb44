// Stand-in for the citizen-card reader middleware (namespace QuabeLorLeitorCC) that 006 Applications/Hard
// (CardReader_CartaoCidadao, BioReader_BioMini) and Hardware/CAN call. No card reader is attached here: the
// reader never reports a card, has no identity data and validates no PIN.
namespace QuabeLorLeitorCC
{
    public delegate void CardEvent();

    public delegate void CardErrorEvent(string msg, int errorcode);

    public class UserIdentifyData
    {
    }

    public class LeitorCC
    {
        public CardEvent OnCardInserted;
        public CardEvent OnCardRemoved;
        public CardErrorEvent OnCardError;

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void EjectCartao()
        {
        }

        public UserIdentifyData GetIdentityData()
        {
            return null;
        }

        public bool ValidarPinAutenticacao(string pin)
        {
            return false;
        }
    }
}

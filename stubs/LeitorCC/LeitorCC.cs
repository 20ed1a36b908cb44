// Stand-in for the citizen-card reader middleware (namespace QuabeLorLeitorCC) that 006 Applications/Hard
// (CardReader_CartaoCidadao, BioReader_BioMini) and Hardware/CAN call. No card reader is attached here: the
// reader never reports a card, has no identity data, validates no PIN and gives no address.
namespace QuabeLorLeitorCC
{
    public delegate void CardEvent();

    public delegate void CardErrorEvent(string msg, int errorcode);

    public class UserIdentifyData
    {
        public string Nome { get; set; }
        public string NIF { get; set; }
        public string BI { get; set; }
        public System.DateTime DataNascimento { get; set; }
        public string NomePai { get; set; }
        public string NomeMae { get; set; }
        public string Nacionalidade { get; set; }
        public System.Drawing.Image Foto { get; set; }
    }

    public class UserAddressData
    {
        public string Freguesia { get; set; }
        public string Conselho { get; set; }
        public string Distrito { get; set; }
        public string Morada { get; set; }
        public string Localidade { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostalNome { get; set; }
        public string CodigoPostalExtensao { get; set; }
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

        /// <summary>The address, read after the address PIN is validated; null when it is not.</summary>
        public UserAddressData GetAddressData(string pinMorada)
        {
            return null;
        }
    }
}

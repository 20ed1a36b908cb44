/*
 * Holds the data read from a citizen card. The identification fields are copied when the object is
 * built. The address fields stay null until ValidarPINMorada succeeds. The reader is kept because
 * the address can only be read later, once the address PIN is given.
 */
using System;
using System.Drawing;
using QuabeLorLeitorCC;

namespace QuabeLor.Hardware
{
    /// <summary>
    /// Dados do cartão de cidadão lido: a identificação e, depois de ValidarPINMorada, a morada.
    /// </summary>
    public class CartaoCidadao
    {
        private readonly LeitorCC _leitor;

        public string Nome { get; private set; }
        public string NIF { get; private set; }
        public string BI { get; private set; }
        public DateTime DataNascimento { get; private set; }
        public string NomePai { get; private set; }
        public string NomeMae { get; private set; }
        public string Nacionalidade { get; private set; }
        public Image Foto { get; private set; }

        public string Freguesia { get; private set; }
        public string Conselho { get; private set; }
        public string Distrito { get; private set; }
        public string Morada { get; private set; }
        public string Localidade { get; private set; }
        public string CodigoPostal { get; private set; }
        public string CodigoPostalNome { get; private set; }
        public string CodigoPostalExtensao { get; private set; }

        public CartaoCidadao(UserIdentifyData data, LeitorCC leitor)
        {
            // Kept for ValidarPINMorada, which reads the address from the same reader after
            // construction.
            _leitor = leitor;
            Nome = data.Nome;
            NIF = data.NIF;
            BI = data.BI;
            DataNascimento = data.DataNascimento;
            NomePai = data.NomePai;
            NomeMae = data.NomeMae;
            Nacionalidade = data.Nacionalidade;
            Foto = data.Foto;
        }

        /// <summary>Lê a morada do cartão com o PIN de morada; falso quando o cartão o recusa.</summary>
        public bool ValidarPINMorada(string pin)
        {
            UserAddressData m = _leitor.GetAddressData(pin);
            // A null result from the reader counts as a refused PIN. In that case any address read
            // earlier is left as it was.
            if (m == null)
                return false;
            Freguesia = m.Freguesia;
            Conselho = m.Conselho;
            Distrito = m.Distrito;
            Morada = m.Morada;
            Localidade = m.Localidade;
            CodigoPostal = m.CodigoPostal;
            CodigoPostalNome = m.CodigoPostalNome;
            CodigoPostalExtensao = m.CodigoPostalExtensao;
            return true;
        }
    }
}

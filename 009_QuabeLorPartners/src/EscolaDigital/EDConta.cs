/*
 * Exposes account rows (user, balance, credit) from the school database; EDUtente reads them to
 * set opening balances.
 */
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("conta")]
    public class EDConta : EDEntity
    {
        public EDConta()
        {
        }

        #region DB Properties

        public const string __Utente = "utente";
        [Column]
        public int Utente
        {
            get { return this.GetField<int>(__Utente); }
        }
        public const string __Saldo = "saldo";
        [Column]
        public double Saldo
        {
            get { return this.GetField<double>(__Saldo); }
        }
        public const string __Credito = "credito";
        [Column]
        public double Credito
        {
            get { return this.GetField<double>(__Credito); }
        }

        #endregion

        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            // Accounts have no counterpart in the main system: SigeEntity stays null and SigeID
            // reports 0.
            return null;
        }

        public override string DisplayName
        {
            get
            {
                return "";
            }
        }
    }
}

/*
 * Copies card rows from the school database into Cartao records matched by serial, and links each
 * card to the user previously imported with the card's Utente as external ID. LoadSigeEntityMethod
 * finds or builds the Cartao, SaveToSige fills it in, and the base class saves it.
 */
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;
using System;
using QuabeLor.Data;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("cartao")]
    public class EDCartao : EDEntity
    {
        public EDCartao()
        {
        }

        #region DB Properties

        public const string __Tipo = "tipo";
        [Column]
        public string Tipo
        {
            get { return this.GetField<string>(__Tipo); }
        }
        public const string __Str = "str";
        [Column]
        public string Str
        {
            get { return this.GetField<string>(__Str); }
        }
        public const string __Observacoes = "observacoes";
        [Column]
        public string Observacoes
        {
            get { return this.GetField<string>(__Observacoes); }
        }
        public const string __Estado = "estado";
        [Column]
        public string Estado
        {
            get { return this.GetField<string>(__Estado); }
        }
        public const string __Utente = "utente";
        [Column]
        public int Utente
        {
            get { return this.GetField<int>(__Utente); }
        }
        public const string __Id = "id";
        [Column]
        public int Id
        {
            get { return this.GetField<int>(__Id); }
        }
        public const string __Validade = "validade";
        [Column]
        public DateTime Validade
        {
            get { return this.GetField<DateTime>(__Validade); }
        }

        #endregion

        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            // Cards are keyed by the serial string Str, not by Id as EDArtigo is; when the serial
            // is unknown, a new unsaved Cartao is used.
            return Cartao.GetBySerial(Str)
                ?? new Cartao(Sige3AppBase.Database);
        }

        public Cartao SigeEntity { get { return base.SigeEntity as Cartao; } }

        public override Result SaveToSige()
        {
            this.LoadSigeEntity();

            // The source Id becomes the card number.
            SigeEntity.CardNumber = this.Id;
            SigeEntity.DataValidade = this.Validade;
            SigeEntity.Serial = this.Str;
            SigeEntity.Tipo = CartaoTipo.Default;

            // Users have to be imported before cards for this lookup to find them. With no match,
            // refUtilizador is not assigned, so an existing card keeps its link and a new card is
            // saved without one being set.
            Utilizador utilizador = Utilizador.GetByExternalID(this.Utente.ToString());
            if (utilizador != null)
            {
                SigeEntity.refUtilizador = utilizador.ID;
            }

            return base.SaveToSige();
        }

        public override string DisplayName
        {
            get
            {
                return this.Str;
            }
        }
    }
}

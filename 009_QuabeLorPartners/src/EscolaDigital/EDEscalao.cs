/*
 * Maps each school level row to a dbEscalao in the main system, found or created from its
 * description. SaveToSige loads that record, copies the description into Nome and saves it through
 * the base class.
 */
using QuabeLor.Business.Escaloes;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("escalao")]
    public class EDEscalao : EDEntity
    {
        public EDEscalao()
        {
        }

        #region DB Properties

        public const string __Descricao = "descricao";
        [Column]
        public string Descricao
        {
            get { return this.GetField<string>(__Descricao); }
        }
        public const string __Ciclo = "ciclo";
        [Column]
        public string Ciclo
        {
            get { return this.GetField<string>(__Ciclo); }
        }
        public const string __Id = "id";
        [Column]
        public int Id
        {
            get { return this.GetField<int>(__Id); }
        }
        public const string __Valor_refeicao = "valor_refeicao";
        [Column]
        public double Valor_refeicao
        {
            get { return this.GetField<double>(__Valor_refeicao); }
        }
        public const string __Valor_papelaria = "valor_papelaria";
        [Column]
        public double Valor_papelaria
        {
            get { return this.GetField<double>(__Valor_papelaria); }
        }

        #endregion

        public static bool Importar { get; set; }

        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            // The source Id plays no part in matching; Descricao is the only key passed to
            // GetOrCreate.
            return dbEscalao.GetOrCreate(Sige3AppBase.Database, this.Descricao);
        }

        public dbEscalao SigeEntity { get { return base.SigeEntity as dbEscalao; } }

        public override Result SaveToSige()
        {
            this.LoadSigeEntity();

            // Nome is set from the same value used as the lookup key.
            SigeEntity.Nome = this.Descricao;

            return base.SaveToSige();
        }

        public override string DisplayName
        {
            get
            {
                return this.Descricao;
            }
        }
    }

}

/*
 * Copies product family rows from the school database into sales-type ProdutoGrupo records,
 * matched by the source Id stored as external ID. These groups are separate from the three Familia
 * records that EDArtigo assigns by Tipo.
 */
using QuabeLor.Data;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("familia")]
    public class EDFamilia : EDEntity
    {

        public EDFamilia()
        {
        }

        #region DB Properties

        public const string __Tipo = "tipo";
        [Column]
        public string Tipo
        {
            get { return this.GetField<string>(__Tipo); }
        }
        public const string __Pai = "pai";
        [Column]
        public int Pai
        {
            get { return this.GetField<int>(__Pai); }
        }
        public const string __Imagem = "imagem";
        [Column]
        public string Imagem
        {
            get { return this.GetField<string>(__Imagem); }
        }
        public const string __Id = "id";
        [Column]
        public int Id
        {
            get { return this.GetField<int>(__Id); }
        }
        public const string __Designacao = "designacao";
        [Column]
        public string Designacao
        {
            get { return this.GetField<string>(__Designacao); }
        }

        #endregion


        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            // An unknown Id gives a new unsaved group, which the base SaveToSige inserts; a known
            // Id gives the existing group, which is updated.
            return ProdutoGrupo.GetByExternalID(this.Id.ToString())
                ?? new ProdutoGrupo(Sige3AppBase.Database);
        }

        public ProdutoGrupo SigeEntity { get { return base.SigeEntity as ProdutoGrupo; } }

        public override Result SaveToSige()
        {
            this.LoadSigeEntity();

            SigeEntity.Nome = this.Designacao;
            // Every imported group is marked as a sales group, whatever the source Tipo.
            SigeEntity.Tipo = ProdutoGrupoTipos.Venda;
            // Set on every save so that the next import can find a newly created group through
            // GetByExternalID.
            SigeEntity.ExternalID = this.Id.ToString();
            return base.SaveToSige();
        }

        public override string DisplayName
        {
            get
            {
                return this.Designacao;
            }
        }
    }
}

/*
 * Maps a row of "artigo_familia", which links an article to a family, onto a SIGE ProdutoGrupos
 * record. An existing record is found by the article and family external IDs, or a new one is
 * created. Saving resolves the article and then the family against static lists of every EDArtigo
 * and EDFamilia, which are loaded once and shared. Any article or family whose SigeID is still
 * zero is saved to SIGE first so that its ID can be used as a reference. A missing ID or a failed
 * dependent save stops the process and returns that result, and only then does the base save run.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using QuabeLor.Utils;
using QuabeLor.Databases;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("artigo_familia")]
    public class EDArtigoFamilia : EDEntity
    {
        public const string __Familia = "familia";
        public const string __Artigo = "artigo";

        [Column]
        public int Familia { get { return GetField<int>(__Familia); } }
        [Column]
        public int Artigo { get { return GetField<int>(__Artigo); } }
        
        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            return ProdutoGrupos.GetByProdutoExtrenalIDGrupoExternalID(this.Artigo.ToString(), this.Familia.ToString()) ?? new ProdutoGrupos(Sige3AppBase.Database);
        }

        static List<EDArtigo> Artigos;
        static List<EDFamilia> Familias;

        public ProdutoGrupos SigeEntity { get { return base.SigeEntity as ProdutoGrupos; } }

        public override Result SaveToSige()
        {
            // Only Artigos is checked, and both lists are filled together, so neither list is
            // refreshed after the first save.
            if (Artigos == null)
            {
                Artigos = this.TypeCache.Database.GetAll<EDArtigo>();
                Familias = this.TypeCache.Database.GetAll<EDFamilia>();
            }

            Result res = null;
            LoadSigeEntity();

            EDArtigo eda = Artigos.Find(p => p.Id == Artigo);
            // An unknown article ID returns IDInvalido naming the "artigo" column, and nothing is
            // saved.
            if (eda == null)
                return Result.IDInvalido(Artigo, __Artigo);
            // An article with SigeID 0 is saved here first. If that save fails, its result is
            // returned and the link is not stored.
            if (eda.SigeID == 0)
            {
                res = eda.SaveToSige();
                if (res.NotOk)
                    return res;
            }
            SigeEntity.refProduto = eda.SigeID;
            // If the family is missing, an article saved just above stays in SIGE even though the
            // link is not saved.
            EDFamilia ede = Familias.Find(p => p.Id == Familia);
            if (ede == null)
                return Result.IDInvalido(Familia, __Familia);
            if (ede.SigeID == 0)
            {
                res = ede.SaveToSige();
                if (res.NotOk)
                    return res;
            }
            // Both references are now non-zero SIGE IDs, which the base save then persists.
            SigeEntity.refProdutoGrupo = ede.SigeID;

            return base.SaveToSige();
        }

        public override string DisplayName
        {
            // An empty display name.
            get { return ""; }
        }

    }
}

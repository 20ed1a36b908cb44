using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Grupos
{
    /// <summary>
    /// Ligação de um produto a um grupo.
    /// </summary>
    [Serializable]
    public class ProdutoGrupos : tblProdutoGrupos
    {
        public ProdutoGrupos() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoGrupos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoGruposList(Database);
        }

        /// <summary>
        /// A ligação entre o produto e o grupo com os ExternalID dados, null se não há.
        /// </summary>
        public static ProdutoGrupos GetByProdutoExtrenalIDGrupoExternalID(string produtoExternalID, string grupoExternalID)
        {
            Produto p = Produto.GetByExternalID(produtoExternalID);
            ProdutoGrupo g = ProdutoGrupo.GetByExternalID(grupoExternalID);
            if (p == null || g == null) return null;
            ProdutoGruposList l = new ProdutoGruposList(Sige3AppBase.Database);
            l.SelectRowByProduto(p.ID);
            return l.Find(x => x.refProdutoGrupo == g.ID);
        }
    }
}

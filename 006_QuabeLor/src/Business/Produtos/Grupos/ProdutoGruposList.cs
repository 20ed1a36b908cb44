using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Produtos.Grupos
{
    [Serializable]
    public class ProdutoGruposList : tblProdutoGruposList<ProdutoGrupos>
    {
        public ProdutoGruposList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Entity linking a product to the points it grants, persisted through its base class. Its list
 * type is PontosProdutoList.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pontos
{
    /// <summary>
    /// Os pontos (Credito) que um produto de pontos dá.
    /// </summary>
    [Serializable]
    public class PontosProduto : tblPontosProduto
    {
        public PontosProduto() : base(Sige3AppBase.Database)
        {
        }

        public PontosProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PontosProdutoList(Database);
        }

        public string ProdutoNome
        {
            // Shows the product's Descricao. A zero key or a missing product gives an empty
            // string.
            get { Produto p = refProduto == 0 ? null : Produto.GetByID(refProduto); return p == null ? "" : p.Descricao; }
        }
    }
}

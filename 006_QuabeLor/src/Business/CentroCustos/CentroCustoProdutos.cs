/*
 * Cost-centre share of a produto, with read-only properties that turn refCentroCusto and
 * refProduto into names for display. Each read reloads the referenced record, and an id of 0 gives
 * an empty string without a lookup. Nome joins both names.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// Um centro de custo de um produto, com a percentagem do valor que leva.
    /// </summary>
    [Serializable]
    public class CentroCustoProdutos : tblCentroCustoProdutos
    {
        public CentroCustoProdutos() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoProdutos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoProdutosList(Database);
        }

        public CentroCusto CentroCusto
        {
            get { return refCentroCusto == 0 ? null : CentroCusto.GetByID(Database, refCentroCusto); }
        }

        public string CentroCustoAsStr
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.ToString(); }
        }

        public string CentroCustoNome
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.Descricao; }
        }

        public string ProdutoAsStr
        {
            // The produto is fetched by id alone through Produto.GetByID, not through this row's
            // Database.
            get { Produto p = refProduto == 0 ? null : Produto.GetByID(refProduto); return p == null ? "" : p.Descricao; }
        }

        public string ProdutoNome
        {
            get { return ProdutoAsStr; }
        }

        public string Nome
        {
            // Example: centre "Cantina" with refProduto 0 gives "Cantina - "; the separator is
            // always added, so two missing names give " - ".
            get { return CentroCustoNome + " - " + ProdutoNome; }
        }
    }
}

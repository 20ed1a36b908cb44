/*
 * Typed list of CentroCustoProdutos rows with a query by produto and an in-memory search by cost
 * centre.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoProdutosList : tblCentroCustoProdutosList<CentroCustoProdutos>
    {
        public CentroCustoProdutosList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoProdutosList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Always queries Sige3AppBase.Database, whatever database other callers use.
        /// </summary>
        public static CentroCustoProdutosList GetByProdutoID(long refProduto)
        {
            CentroCustoProdutosList l = new CentroCustoProdutosList(Sige3AppBase.Database);
            l.SelectRowByProduto(refProduto);
            return l;
        }

        /// <summary>
        /// A posição do registo do centro de custo dado (-1 se nenhum).
        /// </summary>
        public int IndexOfCentroCustoID(long refCentroCusto)
        {
            // FindIndex returns the first match, so with rows for centres 5, 8, 5 the call for 5
            // gives 0.
            return FindIndex(c => c.refCentroCusto == refCentroCusto);
        }
    }
}

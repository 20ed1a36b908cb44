/*
 * Typed list of per-warehouse product stock rows, loaded either whole or for one armazém.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoArmazemList : tblProdutoArmazemList<ProdutoArmazem>
    {
        public ProdutoArmazemList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoArmazemList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O stock de cada produto em cada armazém em que tem movimentos.
        /// </summary>
        public static ProdutoArmazemList GetByAll()
        {
            ProdutoArmazemList l = new ProdutoArmazemList(Sige3AppBase.Database);
            // No filter: every row of the table, whatever the armazém.
            l.SelectAll();
            return l;
        }

        public static ProdutoArmazemList GetByArmazem(long refArmazem)
        {
            ProdutoArmazemList l = new ProdutoArmazemList(Sige3AppBase.Database);
            // Takes the warehouse ID directly, so there is no object to null-check, unlike the
            // GetByProduto helpers.
            l.SelectByArmazem(refArmazem);
            return l;
        }
    }
}

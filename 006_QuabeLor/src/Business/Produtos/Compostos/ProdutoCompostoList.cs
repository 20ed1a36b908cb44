/*
 * Typed list of a composite product's component lines, with a lookup by product and a search for a
 * given component.
 */
using System;
using QuabeLor.Business.Compostos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Compostos
{
    [Serializable]
    public class ProdutoCompostoList : tblProdutoCompostoList<ProdutoComposto>, ItblProdutoCompostoList
    {
        public ProdutoCompostoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoCompostoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>A posição da linha do produto componente, -1 se não está.</summary>
        public int indexOfComponente(long prodid)
        {
            // Linear search by component ID. With components 4 and 9 loaded in that order,
            // indexOfComponente(9) gives 1 and indexOfComponente(3) gives -1.
            return FindIndex(c => c.refProdutoComponente == prodid);
        }

        public static ProdutoCompostoList GetByProduto(Produto produto)
        {
            ProdutoCompostoList l = new ProdutoCompostoList(Sige3AppBase.Database);
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}

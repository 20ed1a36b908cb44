/*
 * Looks up the prices set for one user per product. The user's price rows are loaded once, through
 * the abstract loader, on the first lookup and reused afterwards. Each getter finds the row whose
 * refProduto equals the product's ID and wraps its Preco in a price object. It returns null for a
 * null product or for a product with no row.
 */
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business.Utilizadores.ProdutosPreco
{
    public abstract class UtilizadorProdutoPrecoBusinessBase
    {
        protected ItblUtilizador _parent;
        ItblUtilizadorProdutoPrecoList _list;

        abstract public ItblUtilizadorProdutoPrecoList GetItblUtilizadorProdutoPrecoListByUtilizador(ItblUtilizador ut);

        public UtilizadorProdutoPrecoBusinessBase(ItblUtilizador parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Loaded lazily and cached for the life of this object, so price rows changed later are
        /// not seen here.
        /// </summary>
        ItblUtilizadorProdutoPrecoList list
        {
            get
            {
                if (_list == null)
                    _list = GetItblUtilizadorProdutoPrecoListByUtilizador(_parent);
                return _list;
            }
        }

        public PrecoProduto GetPrecoProduto(ItblProduto produto)
        {
            if (produto == null)
                return null;
            ItblUtilizadorProdutoPreco row = GetByProduto(produto);
            if (row == null)
                return null;
            return new PrecoProduto(row.Preco, 0, row.Preco, 0);
        }

        ItblUtilizadorProdutoPreco GetByProduto(ItblProduto produto)
        {
            if (produto == null)
                return null;
            // If a product appears more than once, the first matching row wins.
            foreach (ItblUtilizadorProdutoPreco row in list)
                if (row.refProduto == produto.ID)
                    return row;
            return null;
        }

        public PrecoRefeicao GetPrecoRefeicao(ItblProduto produto, bool comMulta)
        {
            if (produto == null)
                return null;
            ItblUtilizadorProdutoPreco row = GetByProduto(produto);
            if (row == null)
                return null;
            // Without comMulta, the fine is switched off and set to 0 whatever the row holds.
            if (comMulta)
                return new PrecoRefeicao(row.Preco, row.MultaActiva, row.Multa);
            else
                return new PrecoRefeicao(row.Preco, false, 0);
        }

        public PrecoProlongamento GetPrecoProlongamento(ItblProduto p, bool comMulta, bool especificardias, int dias)
        {
            if (p == null)
                return null;
            ItblUtilizadorProdutoPreco row = GetByProduto(p);
            if (row == null)
                return null;
            if (comMulta)
                return new PrecoProlongamento(row.Preco, row.MultaActiva, row.Multa, especificardias, dias);
            else
                return new PrecoProlongamento(row.Preco, false, 0, especificardias, dias);
        }
    }
}

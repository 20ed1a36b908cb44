/*
 * Marker interface for user product price lists, adding nothing to IDBEntityListBase.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Utilizadores.ProdutosPreco
{
    public interface ItblUtilizadorProdutoPrecoList : IDBEntityListBase
    {
    }
}

/*
 * Adds to the entity-list contract a GetPreco lookup that returns a PrecoProduto for a long value.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Data;

namespace QuabeLor.Business.Interfaces
{
    public interface ItblProdutoParquePosList : IDBEntityListBase

    {
        PrecoProduto GetPreco(long valor);
    }
}

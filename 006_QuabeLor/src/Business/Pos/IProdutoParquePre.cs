/*
 * Exposes a ParquePre product and its business object, with no access list, unlike
 * IProdutoParquePos.
 */
using QuabeLor.Business.Interfaces;
namespace QuabeLor.Business.Pos
{
    public interface  IProdutoParquePre
    {
        ProdutoParquePreBusinessBase GetBusiness();

        ItblProduto Produto { get; }
    }
}

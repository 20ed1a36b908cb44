/*
 * Exposes a ParquePos product through its ItblProduto, its ItblAcessoParque list and its business
 * object.
 */
using QuabeLor.Business.Interfaces;

namespace QuabeLor.Business.Pos
{
    public interface IProdutoParquePos
    {

        ProdutoParquePosBusinessBase GetBusiness();

        ItblProduto Produto { get; }

        ItblAcessoParqueList AcessoParque { get; }
    }
}

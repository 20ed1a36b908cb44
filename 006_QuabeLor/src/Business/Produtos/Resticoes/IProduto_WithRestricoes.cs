/*
 * Lets a product type hand out its IProduto_RestricoesBase data through GetRestricoes.
 */
namespace QuabeLor.Business.Produtos.Resticoes
{
    public interface IProduto_WithRestricoes
    {
        IProduto_RestricoesBase GetRestricoes();
    }
}

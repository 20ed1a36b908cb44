/*
 * Lets a product type hand out its IProduto_Livros data through GetLivros.
 */
namespace QuabeLor.Business.Produtos.Livros
{
    public interface IProduto_WithLivros
    {
        IProduto_Livros GetLivros();
    }
}

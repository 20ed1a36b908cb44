/*
 * Lets a product type hand out its IProduto_VisitasEstudo data through GetVisitasEstudo.
 */
using QuabeLor.Business.Subsidios;

namespace QuabeLor.Business.Produtos
{
    public interface IProduto_WithVisitasEstudo
    {
        IProduto_VisitasEstudo GetVisitasEstudo();
    }
}

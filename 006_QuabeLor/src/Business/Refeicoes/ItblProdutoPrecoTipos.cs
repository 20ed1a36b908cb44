/*
 * PrecoComIva is read-only, while MultaActiva and MultaPreco can be set.
 */
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblProdutoPrecoTipos
    {
        bool MultaActiva { get; set; }

        decimal PrecoComIva { get; }

        decimal MultaPreco { get; set; }
    }
}

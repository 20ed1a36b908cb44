namespace QuabeLor.Business.Escaloes
{
    /// <summary>
    /// Escalão aplicado aos produtos (dá o preço de cada produto por GetByProduto).
    /// </summary>
    public interface ItblEscalaoProduto : ItblEscaloes
    {
    }
}

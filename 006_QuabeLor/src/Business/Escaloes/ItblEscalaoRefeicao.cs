namespace QuabeLor.Business.Escaloes
{
    /// <summary>
    /// Escalão aplicado às refeições (dá o preço de cada produto por GetByProduto).
    /// </summary>
    public interface ItblEscalaoRefeicao : ItblEscaloes
    {
    }
}

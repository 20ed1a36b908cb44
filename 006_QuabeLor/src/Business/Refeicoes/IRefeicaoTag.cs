namespace QuabeLor.Business.Refeicoes
{
    /// <summary>
    /// Marca que acompanha a compra ou o consumo de uma refeição até ao documento.
    /// </summary>
    public interface IRefeicaoTag
    {
    }
}

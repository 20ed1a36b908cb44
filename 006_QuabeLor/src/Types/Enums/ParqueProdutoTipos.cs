namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Normal is 0. PréPago is a non-ASCII identifier, which C# allows.
    /// </summary>
    public enum ParqueProdutoTipos
    {
        Null,
        PosPago,
        PréPago,
        // regra de acesso de um grupo limitada aos produtos de refeição (valor escolhido aqui)
        Refeicoes = 3
    }
}

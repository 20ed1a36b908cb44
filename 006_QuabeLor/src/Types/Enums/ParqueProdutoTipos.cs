namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Normal is 0. PréPago is a non-ASCII identifier, which C# allows.
    /// </summary>
    public enum ParqueProdutoTipos
    {
        Normal,
        PosPago,
        PréPago,
        // nomes com que as regras de acesso os escrevem (a recarga é o pré-pago)
        NaoDefinido = Normal, Null = Normal, Pospago = PosPago, Recarga = PréPago, None = Normal,
        // regra de acesso de um grupo limitada aos produtos de refeição (valor escolhido aqui)
        Refeicoes = 3
    }
}

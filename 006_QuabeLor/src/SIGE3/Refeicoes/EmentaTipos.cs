namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// O prato de uma ementa (as colunas refEmentaSopa, refEmentaPrato1, refEmentaOutros e refEmentaSobremesa da agenda).
    /// </summary>
    public enum EmentaTipos
    {
        Sopa = 0,
        Prato = 1,
        Sobremesa = 2,
        Outros_Opcoes = 3
    }
}

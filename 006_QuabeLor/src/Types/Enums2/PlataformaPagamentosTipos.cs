namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Plataforma de pagamentos por referência (parâmetro PlataformaPagamentos).
    /// </summary>
    public enum PlataformaPagamentosTipos
    {
        MBonTheGO = 0,
        MULTICAIXADIRECTO = 1,
        PLIMITE = 2,
        EMIS = 3,
        FIMIS = 4
    }
}

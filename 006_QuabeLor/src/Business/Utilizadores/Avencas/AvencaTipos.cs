namespace QuabeLor.Business.Utilizadores.Avencas
{
    /// <summary>
    /// Tipo de avença de um utilizador.
    /// </summary>
    public enum AvencaTipos
    {
        Nenhum = 0,
        Mensal = 1,
        Periodica = 2,
        PrePago = 3,
        PreLiquidado = 4,
        AvencaEMensalidade = 5,
        EfectuaAlteracoes = 6,
    }
}

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Como conta a quantidade de acessos de uma regra adicional de um utilizador: no total da validade ou por dia.
    /// </summary>
    public enum TimeUtilizadorTipos
    {
        Total = 0,
        Diario = 1
    }
}

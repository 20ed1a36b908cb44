namespace QuabeLor.Business.Utilizadores.SaidasAutorizadas
{
    /// <summary>
    /// Uma saída autorizada vale num dia entre duas horas (Horas) ou num intervalo de dias (Dias).
    /// </summary>
    public enum SaidaAutorizadaTipos
    {
        Horas = 0,
        Dias = 1,
    }
}

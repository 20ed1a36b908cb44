namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Tipo de falta de um motivo do relógio de ponto.
    /// </summary>
    public enum FaltaTipos
    {
        Falta = 0,
        Atraso = 1,
        SaidaAntecipada = 2
    }
}

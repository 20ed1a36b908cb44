namespace QuabeLor.Sige3.ArtigosApoio
{
    /// <summary>
    /// Periodicidade de um artigo de apoio (PeriodoDia: só nas manhãs/tardes marcadas da semana).
    /// </summary>
    public enum Periodicidades
    {
        Diario = 0,
        Semanal = 1,
        Mensal = 2,
        Anual = 3,
        PeriodoDia = 4
    }
}

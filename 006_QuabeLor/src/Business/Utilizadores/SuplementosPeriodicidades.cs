namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Periodicidade de um suplemento de utilizador (DiaDia: só nas manhãs/tardes marcadas da semana).
    /// Values are stored as numbers (tblUtilizadorSuplemento.Periodicidade).
    /// </summary>
    public enum SuplementosPeriodicidades
    {
        Diario = 0,
        Semanal = 1,
        Mensal = 2,
        Anual = 3,
        DiaDia = 4,
    }
}

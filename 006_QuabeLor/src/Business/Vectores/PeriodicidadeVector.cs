namespace QuabeLor.Business.Vectores
{
    /// <summary>
    /// Unidade de tempo de um valor do vector base de um utilizador.
    /// </summary>
    public enum PeriodicidadeVector
    {
        Minuto = 0,
        Hora = 1,
        Dia = 2,
        Semana = 3,
        Mes = 4,
        Ano = 5
    }
}

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Tipo de turno do relógio de ponto: com horário por semana (os seus períodos), ou outro (sem períodos).
    /// </summary>
    public enum RelogioPontoTurnoTipos
    {
        Semanal = 0,
        Outros = 1
    }
}

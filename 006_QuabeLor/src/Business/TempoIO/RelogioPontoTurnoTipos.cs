namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Tipo de turno do relógio de ponto: o mesmo horário todas as semanas, ou um horário por semana.
    /// </summary>
    public enum RelogioPontoTurnoTipos
    {
        Fixo = 0,
        Semanal = 1
    }
}

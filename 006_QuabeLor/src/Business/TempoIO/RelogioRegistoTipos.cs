namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Origem de um registo do relógio de ponto: lido num terminal ou lançado à mão.
    /// </summary>
    public enum RelogioRegistoTipos
    {
        Registo = 0,
        Manual = 1
    }
}

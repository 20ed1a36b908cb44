namespace QuabeLor.Business.Agendas
{
    /// <summary>
    /// Agenda integration kinds; stored as ints, so keep the order.
    /// </summary>
    public enum AgendaTipos : int
    {
        Multibanco,
        Tordelio,
        TR2000,
        RENTAREL
    }
}

namespace QuabeLor.Business.Multibanco.Enums
{
    /// <summary>
    /// O tipo das referências Multibanco geradas.
    /// </summary>
    public enum ReferenciaTipos
    {
        Standard
    }
}

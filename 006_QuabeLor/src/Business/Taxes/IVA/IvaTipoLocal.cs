namespace QuabeLor.Business.Taxes.IVA
{
    /// <summary>
    /// Espaço fiscal de uma taxa de IVA (TipoLocal).
    /// </summary>
    public enum IvaTipoLocal
    {
        Continente = 0,
        Acores = 1,
        Madeira = 2
    }
}

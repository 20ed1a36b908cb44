namespace QuabeLor.Partners
{
    /// <summary>
    /// Nome Caltevia da classe MioNotasFaltas.
    /// </summary>
    public class CalteviaNotasFaltas : MioNotasFaltas
    {
    }
}

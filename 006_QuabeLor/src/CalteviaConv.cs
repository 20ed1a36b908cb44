namespace QuabeLor
{
    /// <summary>
    /// Nome Caltevia da classe MioConv.
    /// </summary>
    public class CalteviaConv : MioConv
    {
    }
}

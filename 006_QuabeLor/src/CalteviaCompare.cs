namespace QuabeLor
{
    /// <summary>
    /// Nome Caltevia da classe MioCompare.
    /// </summary>
    public class CalteviaCompare : MioCompare
    {
    }
}

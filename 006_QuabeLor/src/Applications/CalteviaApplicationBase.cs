namespace QuabeLor.Applications
{
    /// <summary>
    /// Nome Caltevia da classe MioApplicationBase.
    /// </summary>
    public abstract class CalteviaApplicationBase : MioApplicationBase
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que CalteviaLabel (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class MioLabel : CalteviaLabel
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que CalteviaIp (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class MioIp : CalteviaIp
    {
    }
}

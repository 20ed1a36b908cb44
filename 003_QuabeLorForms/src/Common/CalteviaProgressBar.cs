namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioProgressBar (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaProgressBar : MioProgressBar
    {
    }
}

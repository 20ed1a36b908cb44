namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioCheckBox (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaCheckBox : MioCheckBox
    {
    }
}

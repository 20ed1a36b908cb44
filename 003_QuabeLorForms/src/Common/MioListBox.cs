namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que CalteviaListBox (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class MioListBox : CalteviaListBox
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioTextBox (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaTextBox : MioTextBox
    {
    }
}

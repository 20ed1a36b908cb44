namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioCheckedListBox (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaCheckedListBox : MioCheckedListBox
    {
    }
}

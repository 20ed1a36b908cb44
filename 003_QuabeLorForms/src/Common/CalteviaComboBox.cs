namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioComboBox (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaComboBox : MioComboBox
    {
    }
}

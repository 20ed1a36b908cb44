namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// O mesmo controlo que MioGroupBox (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaGroupBox : MioGroupBox
    {
    }
}

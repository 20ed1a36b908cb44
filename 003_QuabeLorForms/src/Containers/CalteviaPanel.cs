namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// O mesmo controlo que MioPanel (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaPanel : MioPanel
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioSelectFolder (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaSelectFolder : MioSelectFolder
    {
    }
}

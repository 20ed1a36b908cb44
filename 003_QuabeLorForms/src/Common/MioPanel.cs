namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Painel dos ecrãs antigos.
    /// </summary>
    public class MioPanel : System.Windows.Forms.Panel
    {
    }
}

namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// Painel dos ecrãs antigos.
    /// </summary>
    public class MioPanel : System.Windows.Forms.Panel
    {
    }
}

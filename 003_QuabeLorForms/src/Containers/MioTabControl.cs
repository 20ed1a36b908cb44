namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// TabControl dos ecrãs antigos.
    /// </summary>
    public class MioTabControl : System.Windows.Forms.TabControl
    {
    }
}

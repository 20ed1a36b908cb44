namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// SplitContainer dos ecrãs antigos.
    /// </summary>
    public class MioSplitContainer : System.Windows.Forms.SplitContainer
    {
    }
}

namespace QuabeLor.Forms.Containers
{
    /// <summary>
    /// TableLayoutPanel dos ecrãs antigos.
    /// </summary>
    public class MioTableLayoutPanel : System.Windows.Forms.TableLayoutPanel
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Barra de progresso dos ecrãs antigos.
    /// </summary>
    public class MioProgressBar : System.Windows.Forms.ProgressBar
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Campo numérico dos ecrãs antigos.
    /// </summary>
    public class MioNumericUpDown : System.Windows.Forms.NumericUpDown
    {
    }
}

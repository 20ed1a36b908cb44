namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Imagem dos ecrãs antigos.
    /// </summary>
    public class MioPictureBox : System.Windows.Forms.PictureBox
    {
    }
}

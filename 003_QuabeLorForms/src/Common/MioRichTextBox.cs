namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Caixa de texto formatado dos ecrãs antigos.
    /// </summary>
    public class MioRichTextBox : System.Windows.Forms.RichTextBox
    {
    }
}

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo campo numérico (MioNumericUpDown), com o nome com que os ecrãs mais antigos o chamam.
    /// </summary>
    public class CalteviaNumericUpDown : MioNumericUpDown
    {
    }
}

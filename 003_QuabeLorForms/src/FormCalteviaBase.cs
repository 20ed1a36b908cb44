namespace QuabeLor.Forms
{
    /// <summary>
    /// O mesmo que FormMioBase, com o nome com que os ecrãs mais antigos o chamam.
    /// </summary>
    public class FormCalteviaBase : FormMioBase
    {
    }
}

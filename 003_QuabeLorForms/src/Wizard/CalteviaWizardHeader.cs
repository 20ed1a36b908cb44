namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// O mesmo que MioWizardHeader (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaWizardHeader : MioWizardHeader
    {
    }
}

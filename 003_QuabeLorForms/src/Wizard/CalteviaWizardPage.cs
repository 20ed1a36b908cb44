namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// O mesmo que MioWizardPage (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaWizardPage : MioWizardPage
    {
    }
}

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// O mesmo que MioWizard (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaWizard : MioWizard
    {
    }
}

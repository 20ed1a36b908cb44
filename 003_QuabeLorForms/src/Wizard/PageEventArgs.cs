using System.ComponentModel;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// Dados do evento CloseFromNext: a página que se deixa; Cancel = true fica nela.
    /// </summary>
    public class PageEventArgs : CancelEventArgs
    {
        public PageEventArgs(MioWizardPage page)
        {
            Page = page;
        }

        public MioWizardPage Page { get; private set; }
    }
}

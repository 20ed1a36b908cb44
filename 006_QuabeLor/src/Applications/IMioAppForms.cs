/*
 * Supplies an application's splash, main and login forms, work run during the splash, error
 * reporting and a security name.
 */
using System.Windows.Forms;
using QuabeLor.Applications.Configs;
using QuabeLor.Net.Frames;

namespace QuabeLor.Applications
{

    public interface IMioAppForms
    {
        Form GetFormSplash();
        Form GetFormMain();
        Form GetFormLogin();
        void DuringSplash();

        bool ShowError(string Message, bool Continue);
        
        string SecurityName { get; }
    }

}

using QuabeLor.Emails;
using QuabeLor.Partners.QuabelorWallet;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The wallet's monthly invoicing of the customers' baskets (Processar), which mails its summary through
        /// the first e-mail server of the Gestor's list (none: nothing is mailed).</summary>
        private void ProcessaCestoComprasCliente()
        {
            ConfigEmailServerList servidores = ConfigEmailServerList.GetAll();
            if (servidores.Count > 0) EmailSend.SetByServer(servidores[0]);
            new Processar().ProcessaCestoComprasCliente();
        }
    }
}

// Stand-in for the directory (LDAP / Active Directory) login that 008's frmLogin calls when the parameter
// LDAPUsa is set (WebServices.LDAP.IsAuthenticated). No directory server is reachable here: the server named by the
// exe's setting LDAPServer (127.0.0.1) is reported and every login is refused.
using System.Configuration;

namespace QuabeLor.Forms.SIGE3.WebServices
{
    public static class LDAP
    {
        /// <summary>
        /// Autentica no serviço de directório; Dados é o número de processo do utilizador. Aqui recusa sempre.
        /// </summary>
        public static Result IsAuthenticated(string utilizador, string password)
        {
            string servidor = ConfigurationManager.AppSettings["LDAPServer"] ?? "127.0.0.1";
            return Result.Error("Serviço de directório indisponível (" + servidor + "): " + utilizador + " não autenticado.");
        }
    }
}

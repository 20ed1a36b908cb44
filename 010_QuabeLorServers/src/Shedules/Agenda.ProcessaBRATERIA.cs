/*
 * Syncs the BRATERIA users and card serials by calling syncBRATERIA with the URL, user and
 * password from the integration parameters.
 */
using QuabeLor.Business;
using QuabeLor.Partners.BRATERIA;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the BRATERIA users and their card serials.</summary>
        [ProcessParameters("BRATERIA", "Sige3Parameters.Integracoes.BRATERIAURL", "Sige3Parameters.Integracoes.BRATERIAUser", "Sige3Parameters.Integracoes.BRATERIAPass")]
        private void ProcessaBRATERIA()
        {
            // A new syncBRATERIA is built on every run, and the three parameters are read at call
            // time.
            new syncBRATERIA().Sync(MioApplication.SIGE.Params.Integracoes.BRATERIAURL, MioApplication.SIGE.Params.Integracoes.BRATERIAUser,
                MioApplication.SIGE.Params.Integracoes.BRATERIAPass);
        }
    }
}

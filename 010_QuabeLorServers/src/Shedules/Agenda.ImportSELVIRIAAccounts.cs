/*
 * Imports the SELVIRIA account changes for three branches and then removes the inactive ones, all
 * over the same URL, key and time window. Each of the six calls reports success as a bool, and the
 * results are combined so that one failure does not stop the rest. The task fails only after all
 * six have run.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Salas;
using QuabeLor.Partners.TORSARIO.SELVIRIAAccounts;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the SELVIRIA accounts changed since the task's last run, of each branch (students, staff,
        /// the department's), and the blocking of the cards of those made inactive.</summary>
        [ProcessParameters("SELVIRIA", "Sige3Parameters.Integracoes.ImportSELVIRIAAccountsUrl", "Sige3Parameters.Integracoes.ImportSELVIRIAAccountsApiKey")]
        private void ImportSELVIRIAAccounts(ScheduleTasks task)
        {
            string url = MioApplication.SIGE.Params.Integracoes.ImportSELVIRIAAccountsUrl, chave = MioApplication.SIGE.Params.Integracoes.ImportSELVIRIAAccountsApiKey;
            // The window runs from the task's last run up to now, so each run picks up only what
            // changed since the one before.
            DateTime desde = task.LastRun, ate = Sige3AppBase.Now;
            // Combining with &= rather than && still calls every later method after a false
            // result.
            bool ok = SELVIRIAAccounts.ImportSELVIRIAAccountsSTUDENT(url, chave, desde, ate);
            ok &= SELVIRIAAccounts.ImportSELVIRIAAccountsRH(url, chave, desde, ate);
            ok &= SELVIRIAAccounts.ImportSELVIRIAAccountsDEP_TORSARIO(url, chave, desde, ate);
            ok &= SELVIRIAAccounts.DeleteSELVIRIAAccountsInactiveSTUDENT(url, chave, desde, ate);
            ok &= SELVIRIAAccounts.DeleteSELVIRIAAccountsInactiveRH(url, chave, desde, ate);
            ok &= SELVIRIAAccounts.DeleteSELVIRIAAccountsInactiveDEP_TORSARIO(url, chave, desde, ate);
            // Throwing marks the task run as failed; the details are left to the service log.
            if (!ok)
                throw new Exception("SELVIRIA: erros na importação das contas (ver o registo do serviço)");
        }
    }
}

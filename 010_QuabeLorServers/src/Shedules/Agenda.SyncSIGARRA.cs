using QuabeLor.Partners.SIGARA;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The SIGARRA sync, kept for the service's life: it syncs the users and the documents again only after
        /// their minutes (SIGARRATempoUtilizadores, SIGARRATempoDocumentos).</summary>
        private readonly SyncSIGARRA _syncSIGARRA = new SyncSIGARRA();

        /// <summary>Sync with SIGARRA: its people become users with their cards, and the documents not yet transferred
        /// go to it.</summary>
        [ProcessParameters("SIGARRA", "Sige3Parameters.Integracoes.SIGARRAServer", "Sige3Parameters.Integracoes.SIGARRASincronizaDocumentos",
            "Sige3Parameters.Integracoes.SIGARRATempoDocumentos", "Sige3Parameters.Integracoes.SIGARRATempoUtilizadores")]
        private void SyncSIGARRA()
        {
            _syncSIGARRA.Sync();
        }
    }
}

using QuabeLor.Partners.APIID;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The APIAD sync, kept for the service's life: it syncs its users again only after
        /// APIADTempoUtilizadores minutes.</summary>
        private readonly SyncAPIAD _syncAPIAD = new SyncAPIAD();

        /// <summary>Import of the users changed in the APIAD directory.</summary>
        [ProcessParameters("APIAD", "Sige3Parameters.Integracoes.APIADServer", "Sige3Parameters.Integracoes.APIADAutoriation",
            "Sige3Parameters.Integracoes.APIADBaseUtilizadores", "Sige3Parameters.Integracoes.APIADTempoUtilizadores")]
        private void SyncDalviro()
        {
            _syncAPIAD.SyncDalviro();
        }
    }
}

using QuabeLor.Partners.EPA;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the people of the EPA school database (SyncEPA.RunUtilizadores), which logs its error.</summary>
        [ProcessParameters("EPA", "Sige3Parameters.Integracoes.EPAConnectionString")]
        private Result SyncEPAUtilizadores()
        {
            return SyncEPA.RunUtilizadores() ? Result.NewOk() : Result.Error("Erro na importação dos utilizadores EPA.");
        }
    }
}

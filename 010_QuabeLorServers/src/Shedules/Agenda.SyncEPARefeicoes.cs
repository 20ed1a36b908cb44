using QuabeLor.Partners.EPA;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>The EPA meal assignment (SyncEPA.RunRefeicoes), run for today and the seven days after.</summary>
        [ProcessParameters("EPA", "Sige3Parameters.Integracoes.EPAConnectionString")]
        private Result SyncEPARefeicoes()
        {
            return SyncEPA.RunRefeicoes(Sige3AppBase.Now.Date, Sige3AppBase.Now.Date.AddDays(7)) ? Result.NewOk()
                : Result.Error("Erro na atribuição das refeições EPA.");
        }
    }
}

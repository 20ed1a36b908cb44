using QuabeLor.Applications;
using QuabeLor.Partners.E360;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the E360 students. The import reports its progress (OnProgress, which it raises without
        /// a handler check) to its screen; here to the service's log.</summary>
        [ProcessParameters("E360", "Sige3Parameters.Integracoes.UrlE360", "Sige3Parameters.Integracoes.UserNameE360", "Sige3Parameters.Integracoes.PasswordE360",
            "Sige3Parameters.Integracoes.PerfilE360", "Sige3Parameters.Integracoes.CodigoAgrupamento")]
        private void ImportacaoE360()
        {
            E360ImportUsers importacao = new E360ImportUsers();
            importacao.OnProgress += (mensagem, percentagem) => MioApplicationBase.Log(mensagem);
            importacao.Start();
        }
    }
}

using QuabeLor.Partners.E360;

namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the E360 students.</summary>
        [ProcessParameters("E360", "Sige3Parameters.Integracoes.UrlE360", "Sige3Parameters.Integracoes.UserNameE360", "Sige3Parameters.Integracoes.PasswordE360",
            "Sige3Parameters.Integracoes.PerfilE360", "Sige3Parameters.Integracoes.CodigoAgrupamento")]
        private void ImportacaoE360()
        {
            new E360ImportUsers().Start();
        }
    }
}

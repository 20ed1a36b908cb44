using QuabeLor.Applications;

namespace QuabeLor.Business.RegistoAcessoInfo
{
    /// <summary>
    /// Regista cada tentativa de entrada: quem, por que via, em que aplicação, e se entrou.
    /// </summary>
    public static class RegistoLogin
    {
        public static void Add(string utilizador, string tipo, string aplicacao, bool sucesso)
        {
            MioApplicationBase.Log("Login " + (sucesso ? "OK" : "recusado") + ": " + utilizador + " (" + tipo + ") em " + aplicacao,
                sucesso ? System.Diagnostics.EventLogEntryType.SuccessAudit : System.Diagnostics.EventLogEntryType.FailureAudit);
        }
    }
}

// Stand-in for the SIGA web-service client (the partner's school-management system that holds the users'
// SIGA balances). The service is absent here: every query answers that SIGA could not be reached.
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Partners
{
    public class IntegracaoSIGA
    {
        /// <summary>
        /// The user's balance in SIGA, waiting at most timeout milliseconds. Always an error: no SIGA service.
        /// </summary>
        public Result<decimal?> GetSaldoByUtilizador(Utilizador utilizador, int timeout)
        {
            return Result<decimal?>.Error("SIGA não disponível");
        }
    }
}

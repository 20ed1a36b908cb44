using QuabeLor.Business.Planos;

namespace QuabeLor.Business.Utilizadores.Contas
{
    public partial class UtilizadorConta
    {
        /// <summary>
        /// Regulariza a conta pelo saldo dado: lança um movimento do seu simétrico (um saldo de -5 dá um
        /// crédito de 5).
        /// </summary>
        public RetornarSaldoResult Regularizar(decimal saldo)
        {
            Plano plano = Plano;
            if (plano == null) return RetornarSaldoResult.ContaNull();
            if (saldo == 0) return RetornarSaldoResult.SaldoZero();
            PlanoCC cc = plano.Movimentar(-saldo, QuabeLor.Strings.MioResources.Regularizacao_Credito, 0);
            return cc != null ? RetornarSaldoResult.Ok(null) : RetornarSaldoResult.InsertError();
        }
    }
}

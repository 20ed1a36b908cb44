using System;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Gestor
{
    /// <summary>
    /// Operações de conta feitas no Gestor.
    /// </summary>
    public static class Gestor
    {
        /// <summary>
        /// Carrega a conta com o valor neste posto, agora: documento de carregamento pago pelos pagamentos dados
        /// (sem pagamentos, o valor entra na caixa configurada).
        /// </summary>
        public static ActionResult<Documento> Carregar(bool TransStart, UtilizadorConta conta, decimal valor, DocumentoPagamentoList pagamentos)
        {
            if (conta == null)
                return ActionResult<Documento>.Error(QuabeLor.Strings.CalteviaResources.TemIndicarConta);
            return conta.Carregamento(TransStart, valor, Sige3AppBase.Now, pagamentos, "", null, MioApplication.SIGE.Params.Caixa, "", null);
        }

        /// <summary>
        /// Devolve o crédito da conta (deixa-a a zero), saindo da caixa configurada.
        /// </summary>
        public static RetornarSaldoResult RetornarSaldo(bool TransStart, UtilizadorConta conta)
        {
            if (conta == null)
                return RetornarSaldoResult.ContaNull();
            return conta.RetornarSaldo(TransStart, null);
        }
    }
}

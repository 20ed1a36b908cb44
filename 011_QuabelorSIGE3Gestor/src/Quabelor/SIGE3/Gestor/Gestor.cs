using System;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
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
        /// Consome quant refeições marcadas do utilizador para o dia, período e produto, nos refeitórios dados (pela
        /// ordem da lista); o cartão é o do utilizador quando tem só um activo (null: consumo sem cartão). Devolve o
        /// número de refeições consumidas.
        /// </summary>
        public static int ConsumirRefeicao(Utilizador ut, RefeitorioList refeitorios, Periodo periodo, DateTime data, int quant, Produto produto, Cartao cartao)
        {
            int consumidas = 0;
            if (ut == null || refeitorios == null || periodo == null || produto == null) return 0;
            foreach (Refeitorio refeitorio in refeitorios)
            {
                foreach (Refeicao r in RefeicaoList.GetForConsumo(ut.ID, data, refeitorio.ID, periodo.ID, produto.ID))
                {
                    int n = Math.Min(quant - consumidas, r.Saldo);
                    if (n <= 0) continue;
                    if (!r.Consumir(n)) return consumidas;
                    consumidas += n;
                }
            }
            return consumidas;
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

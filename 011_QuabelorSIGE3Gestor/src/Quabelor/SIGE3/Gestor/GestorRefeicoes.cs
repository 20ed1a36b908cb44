using System;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Sige3.Gestor
{
    /// <summary>
    /// Anulação das refeições marcadas de um utilizador.
    /// </summary>
    public static class GestorRefeicoes
    {
        /// <summary>
        /// Anula quantidade refeições da marcação (as marcadas que não foram consumidas nem anuladas) com
        /// Refeicao.Anular: somam-se às anuladas, com um registo de anulação. devolucao: a anulação a pedido (true), em
        /// que a marcação paga é devolvida à conta numa nota de crédito, ou por penalização (false), sem devolução.
        /// </summary>
        public static RefeicaoAnulacaoResult Anula(bool devolucao, Utilizador utilizador, Refeicao refeicao, int quantidade)
        {
            if (utilizador == null) return RefeicaoAnulacaoResult.UtilizadorNull();
            if (refeicao == null || refeicao.refProduto == 0) return RefeicaoAnulacaoResult.ProdutoNull();
            int porAnular = refeicao.RefeicoesMarcadas - refeicao.RefeicoesConsumidas - refeicao.RefeicoesAnuladas;
            if (porAnular <= 0) return RefeicaoAnulacaoResult.MarcacaoInsuficiente();
            if (quantidade <= 0 || quantidade > porAnular) return RefeicaoAnulacaoResult.MarcacoesInsuficientes();
            try
            {
                return refeicao.Anular(quantidade, devolucao) ? RefeicaoAnulacaoResult.Ok() : RefeicaoAnulacaoResult.InsertError();
            }
            catch (Exception ex)
            {
                return RefeicaoAnulacaoResult.Error(ex);
            }
        }

        /// <summary>
        /// Anula tudo o que está por anular em cada marcação da lista; pára no primeiro erro.
        /// </summary>
        public static RefeicaoAnulacaoResult Anula(bool devolucao, Utilizador utilizador, RefeicaoList refeicoes)
        {
            RefeicaoAnulacaoResult r = RefeicaoAnulacaoResult.MarcacaoInsuficiente();
            foreach (Refeicao refeicao in refeicoes)
            {
                int porAnular = refeicao.RefeicoesMarcadas - refeicao.RefeicoesConsumidas - refeicao.RefeicoesAnuladas;
                if (porAnular <= 0) continue;
                r = Anula(devolucao, utilizador, refeicao, porAnular);
                if (!r.IsOk()) return r;
            }
            return r;
        }
    }
}

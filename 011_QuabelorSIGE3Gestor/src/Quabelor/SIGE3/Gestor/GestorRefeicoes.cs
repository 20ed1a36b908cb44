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
        /// Anula quantidade refeições da marcação (as marcadas que não foram consumidas nem anuladas).
        /// devolucao: a anulação a pedido (true) ou por penalização (false); o documento de devolução não é gerado
        /// aqui (ver o relatório do helper).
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
                refeicao.RefeicoesAnuladas += quantidade;
                if (!refeicao.Update())
                {
                    refeicao.RefeicoesAnuladas -= quantidade;
                    return RefeicaoAnulacaoResult.InsertError();
                }
                return RefeicaoAnulacaoResult.Ok();
            }
            catch (Exception ex)
            {
                refeicao.RefeicoesAnuladas -= quantidade;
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

using System;
using System.Collections.Generic;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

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
        /// Marca (vende) uma refeição do produto no período a cada dia de datas, nos refeitórios dados, debitando a conta
        /// do utilizador: documentos da série de venda de refeições (docInterno: da série de documentos internos). Todos os dias ou nenhum (com TransStart, numa transacção); Marcadas é o número de dias marcados.
        /// </summary>
        public static RefeicaoVendaResult CompraRefeicaoPeriodo(bool TransStart, Utilizador ut, Produto produto, RefeitorioList refeitorios, Periodo periodo,
            List<DateTime> datas, bool testaSaldo, bool forcaMulta, bool docInterno)
        {
            if (ut == null) return RefeicaoVendaResult.UtilizadorNull();
            TipoDocumentoSerie serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now,
                docInterno ? TipoConfiguracaoSerie.DocumentoInterno : TipoConfiguracaoSerie.VendaRefeicoes, null);
            Sige3AppBase.Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                RefeicaoVendaResult res = RefeicaoVendaResult.Ok();
                int marcadas = 0;
                foreach (DateTime data in datas)
                {
                    res = new ProdutoRefeicao(data, refeitorios, periodo, produto, null, null, 0).SellTicket(false, serie, ut.Conta, refeitorios, 1,
                        testaSaldo, false, true, null, null, null, forcaMulta, null);
                    if (!res.IsOk())
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(TransStart);
                        return res;
                    }
                    marcadas += res.Marcadas;
                }
                Sige3AppBase.Database.CommitIfStartedByMe(TransStart);
                return RefeicaoVendaResult.Ok(res.Documento, marcadas);
            }
            catch (Exception ex)
            {
                Sige3AppBase.Database.RollbackIfStartedByMe(TransStart);
                return RefeicaoVendaResult.Error(ex);
            }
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

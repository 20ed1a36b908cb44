using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes.Marcacoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Refeicoes
{
    /// <summary>
    /// Uma refeição à venda: o produto no período de um dia, nos refeitórios dados.
    /// </summary>
    public class ProdutoRefeicao
    {
        private readonly DateTime _data;
        private readonly RefeitorioList _refeitorios;
        private readonly Periodo _periodo;
        private readonly Produto _produto;
        private readonly ItblRefeicaoRegra _regra;
        private readonly ItblRefeicaoAgenda _agenda;
        private readonly long _refCiclo;

        public ProdutoRefeicao(DateTime data, RefeitorioList refeitorios, Periodo periodo, Produto produto, ItblRefeicaoRegra regra, ItblRefeicaoAgenda agenda, long refCiclo)
        {
            _data = data;
            _refeitorios = refeitorios;
            _periodo = periodo;
            _produto = produto;
            _regra = regra;
            _agenda = agenda;
            _refCiclo = refCiclo;
        }

        public DateTime Data { get { return _data; } }
        public RefeitorioList Refeitorios { get { return _refeitorios; } }
        public Periodo Periodo { get { return _periodo; } }
        public Produto Produto { get { return _produto; } }
        public ItblRefeicaoRegra Regra { get { return _regra; } }
        public ItblRefeicaoAgenda Agenda { get { return _agenda; } }

        /// <summary>
        /// A hora corrente (a da venda), distinta do dia da refeição.
        /// </summary>
        public DateTime Now { get { return Sige3AppBase.Now; } }

        private Sige3Database Database { get { return _produto.Database; } }

        /// <summary>
        /// O preço de uma refeição: o preço especial da classe (ppc) ou, sem ele, o da tabela de preços (tabelap) ou,
        /// sem nenhum, o preço base do produto; com ismulta, a multa do preço escolhido quando este a tem activa.
        /// </summary>
        public PrecoRefeicao GetPrecoRefeicao(UtilizadorConta conta, ProdutoPrecoCategoria ppc, ProdutoPrecoCategoria tabelap, long classeid, bool ismulta)
        {
            ProdutoPrecoCategoria p = ppc ?? tabelap;
            decimal valor = p != null ? p.Preco : _produto.PrecoBase;
            bool multa = ismulta && p != null && p.MultaActiva;
            return new PrecoRefeicao(valor, multa, multa ? p.MultaPreco : 0);
        }

        /// <summary>
        /// Vende quant refeições ao utilizador da conta: um documento deste posto na série dada (integrado, debita a conta) e a
        /// marcação da refeição no primeiro refeitório, com o registo da marcação ligado à linha do documento.
        /// testaSaldo recusa a venda que a conta não paga; verificaData recusa um dia já passado; escalao, quando dado,
        /// é o escalão gravado na marcação (senão o do utilizador).
        /// </summary>
        public RefeicaoVendaResult SellTicket(bool TransStart, TipoDocumentoSerie serie, UtilizadorConta conta, RefeitorioList refeitorios, int quant,
            bool testaSaldo, bool testaRegra, bool verificaData, IRefeicaoTag tag, ProdutoPrecoCategoria ppc, ProdutoPrecoCategoria tabelap, bool isMulta, ItblEscalaoRefeicao escalao)
        {
            Utilizador ut = conta == null ? null : conta.Utilizador;
            if (ut == null) return RefeicaoVendaResult.UtilizadorNull();
            if (_produto == null) return RefeicaoVendaResult.ProdutoNull();
            if (refeitorios == null || refeitorios.Count == 0 || refeitorios[0] == null) return RefeicaoVendaResult.RefeitorioListNull();
            if (_periodo == null || quant <= 0) return RefeicaoVendaResult.ParametrosInvalidos();
            if (testaRegra && _regra == null) return RefeicaoVendaResult.RegraNull();
            if (verificaData && _data.Date < Now.Date) return RefeicaoVendaResult.DataInvalida();

            PrecoRefeicao preco = GetPrecoRefeicao(conta, ppc, tabelap, ut.refUtilizadorClasse, isMulta);
            if (testaSaldo)
            {
                Pos.AnaliseSaldoResult asr = conta.GetBusiness().AnaliseSaldo(preco, Now, _produto.LimiteDiario, quant);
                if (!asr.IsOk()) return RefeicaoVendaResult.AnaliseSaldoError(asr);
            }

            Documento doc = new Documento(Database);
            doc.FillUtilizador(serie, Now, ut, conta, null);
            doc.refPosto = MioApplication.PostoID;
            doc.DataVencimento = Now;
            QuabeLor.Business.Taxes.IVA.Iva iva = _produto.Iva;
            DocumentoLinha linha = doc.AddLinha(_produto.ProdutoID, _produto.Descricao, quant, preco.PrecoComMulta, iva == null ? 0 : iva.Taxa, true);
            linha.refPlano = conta.refPlano;

            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                InsertAndIntegrateResult res = doc.InsertAndIntegrate(false);
                if (!res.IsOk())
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return res.InsertResult ? RefeicaoVendaResult.IntegracaoResultError(res.IntegracaoResult) : RefeicaoVendaResult.DocumentoInsertError(res.GetErrorMessage());
                }
                Refeicao r = new Refeicao(Database)
                {
                    refUtilizador = ut.ID,
                    DataRefeicao = _data.Date,
                    refEscalao = escalao != null ? escalao.ID : ut.refEscalao,
                    refRefeitorio = refeitorios[0].ID,
                    refPeriodo = _periodo.ID,
                    refProduto = _produto.ProdutoID,
                    RefeicoesMarcadas = quant,
                    CustoRefeicao = preco.PrecoSemMulta,
                    IsMulta = preco.IsMulta,
                    ValorMulta = preco.Multa,
                    refUtilizadorClasse = ut.refUtilizadorClasse,
                    refCiclo = _refCiclo
                };
                RefeicaoMarcacao m = RefeicaoMarcacao.Novo(r, RefeicaoMarcacaoTipos.Marcacao, quant);
                m.refDocumentoLinha = linha.ID;
                if (r.Insert() == 0 || m.Insert() == 0)
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return RefeicaoVendaResult.DocumentoInsertError(QuabeLor.Strings.MioResources.ErroGravarDocumento);
                }
                Database.CommitIfStartedByMe(TransStart);
                return RefeicaoVendaResult.Ok(res.Documento, quant);
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(TransStart);
                return RefeicaoVendaResult.Error(ex);
            }
        }
    }
}

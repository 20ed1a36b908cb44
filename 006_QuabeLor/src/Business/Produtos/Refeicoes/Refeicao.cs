using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Refeição marcada por um utilizador para um dia (refeitório, período e produto), com o custo por refeição e a multa.
    /// </summary>
    [Serializable]
    public class Refeicao : tblRefeicao
    {
        public Refeicao() : base(Sige3AppBase.Database)
        {
        }

        public Refeicao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoList(Database);
        }

        public DateTime Data
        {
            get { return DataRefeicao; }
            set { DataRefeicao = value; }
        }

        /// <summary>
        /// Refeições marcadas ainda por consumir nem anuladas.
        /// </summary>
        public int Saldo
        {
            get { return RefeicoesMarcadas - RefeicoesConsumidas - RefeicoesAnuladas; }
        }

        public string RefeitorioNome
        {
            get
            {
                Refeitorio refeitorio = refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio);
                return refeitorio == null ? "" : refeitorio.Nome;
            }
        }

        public QuabeLor.Business.Escaloes.dbEscalao Escalao
        {
            get { return refEscalao == 0 ? null : QuabeLor.Business.Escaloes.dbEscalao.GetByID(Database, refEscalao); }
        }

        public string ProdutoNome
        {
            get
            {
                Produto produto = refProduto == 0 ? null : Produto.GetByID(Database, refProduto);
                return produto == null ? "" : produto.Descricao;
            }
        }

        public QuabeLor.Business.Utilizadores.Utilizador Utilizador
        {
            get
            {
                QuabeLor.Business.Utilizadores.Utilizador ut = new QuabeLor.Business.Utilizadores.Utilizador(Database);
                return refUtilizador != 0 && ut.Select(refUtilizador) ? ut : null;
            }
        }

        public string PeriodoNome
        {
            get
            {
                Periodo periodo = refPeriodo == 0 ? null : Periodo.GetByID(refPeriodo);
                return periodo == null ? "" : periodo.Nome;
            }
        }

        /// <summary>
        /// Uma cópia desta marcação (os mesmos valores e ID); mudar a cópia não muda esta.
        /// </summary>
        public Refeicao Clone()
        {
            return (Refeicao)MemberwiseClone();
        }

        /// <summary>
        /// O registo da marcação (tipo Marcacao) do utilizador para o dia, refeitório, período e produto desta refeição;
        /// null quando não há.
        /// </summary>
        public QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacao GetMarcacao()
        {
            QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacaoList l = QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacaoList.GetByRefeicao(this);
            return l.Find(m => m.Tipo == QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos.Marcacao);
        }

        /// <summary>
        /// Anula quant refeições marcadas por consumir: somam-se às anuladas (as marcadas ficam), com um registo de
        /// anulação; com devolucao, quando a marcação foi paga (a linha do documento da marcação lançou numa conta), a
        /// conta recebe o valor de volta numa nota de crédito. False quando não há quant refeições por consumir ou não gravou.
        /// </summary>
        public bool Anular(int quant, bool devolucao)
        {
            if (quant <= 0 || quant > Saldo) return false;
            bool TransStart = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                RefeicoesAnuladas += quant;
                var marcacao = GetMarcacao();
                QuabeLor.Business.Documentos.DocumentoLinha paga = null;
                if (devolucao && marcacao != null && marcacao.refDocumentoLinha != 0)
                {
                    paga = new QuabeLor.Business.Documentos.DocumentoLinha(Database);
                    if (!paga.Select(marcacao.refDocumentoLinha) || paga.refPlano == 0) paga = null;
                }
                var registo = QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacao.Novo(this, QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos.Anulacao, quant);
                if (paga != null)
                {
                    var serie = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, QuabeLor.Types.Enums.TipoConfiguracaoSerie.NotaCredito, null);
                    var nc = new QuabeLor.Business.Documentos.Documento(Database);
                    nc.FillUtilizador(serie, Sige3AppBase.Now, QuabeLor.Business.Utilizadores.Utilizador.GetByID(refUtilizador), null, null);
                    nc.refPosto = MioApplication.PostoID;
                    nc.DataVencimento = Sige3AppBase.Now;
                    var linha = nc.AddLinha(refProduto, paga.Descricao, -quant, paga.PrecoUnitario, paga.IvaTaxa, true);
                    linha.refPlano = paga.refPlano;
                    if (!nc.InsertAndIntegrate(false).IsOk())
                    {
                        Database.RollbackIfStartedByMe(TransStart);
                        return false;
                    }
                    registo.refDocumentoLinha = linha.ID;
                }
                if (!Update() || registo.Insert() == 0)
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return false;
                }
                Database.CommitIfStartedByMe(TransStart);
                return true;
            }
            catch
            {
                Database.RollbackIfStartedByMe(TransStart);
                throw;
            }
        }

        /// <summary>
        /// Consome quant refeições marcadas por consumir, com um registo de consumo; false quando não há quant
        /// refeições por consumir ou não gravou.
        /// </summary>
        public bool Consumir(int quant)
        {
            if (quant <= 0 || quant > Saldo) return false;
            RefeicoesConsumidas += quant;
            return Registar(QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos.Consumo, quant);
        }

        /// <summary>
        /// Desfaz o consumo de quant refeições consumidas (voltam a estar por consumir), com um registo de anulação do
        /// consumo; false quando não há quant refeições consumidas ou não gravou.
        /// </summary>
        public bool AnularConsumo(int quant)
        {
            if (quant <= 0 || quant > RefeicoesConsumidas) return false;
            RefeicoesConsumidas -= quant;
            return Registar(QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos.AnulacaoConsumo, quant);
        }

        private bool Registar(QuabeLor.Business.Refeicoes.RefeicaoMarcacaoTipos tipo, int quant)
        {
            bool TransStart = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                if (!Update() || QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacao.Novo(this, tipo, quant).Insert() == 0)
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return false;
                }
                Database.CommitIfStartedByMe(TransStart);
                return true;
            }
            catch
            {
                Database.RollbackIfStartedByMe(TransStart);
                throw;
            }
        }

        /// <summary>
        /// O preço de uma refeição da marcação: o custo, mais a multa quando a marcação é multada.
        /// </summary>
        public PrecoRefeicao GetPrecoRefeicao()
        {
            return new PrecoRefeicao(CustoRefeicao, IsMulta, IsMulta ? ValorMulta : 0);
        }

        /// <summary>
        /// Consome quant refeições da marcação r do utilizador (a do dia, refeitório, período e produto dados) e grava-a;
        /// null quando a marcação não é essa ou não tem quant refeições por consumir.
        /// </summary>
        public static Refeicao AddConsumo(Sige3Database database, Refeicao r, QuabeLor.Business.Utilizadores.Utilizador ut, DateTime data, Refeitorio refeitorio, Periodo periodo, Produto produto, int quant, QuabeLor.Business.Refeicoes.RefeicaoOrigem origem)
        {
            if (r == null || ut == null || refeitorio == null || periodo == null || produto == null || quant <= 0) return null;
            if (r.refUtilizador != ut.ID || r.Data.Date != data.Date || r.refRefeitorio != refeitorio.ID || r.refPeriodo != periodo.ID
                || r.refProduto != produto.ProdutoID || r.Saldo < quant) return null;
            r.RefeicoesConsumidas += quant;
            return r.Update() ? r : null;
        }

        /// <summary>
        /// Regista o consumo de uma refeição sem marcação: uma marcação nova do utilizador para o dia, refeitório, período
        /// e produto, já consumida, ao preço do produto; null sem um deles ou quando não grava.
        /// </summary>
        public static Refeicao AddConsumoSemMarcacao(QuabeLor.Business.Utilizadores.Utilizador ut, DateTime data, Refeitorio refeitorio, Produto produto, Periodo periodo)
        {
            if (ut == null || refeitorio == null || produto == null || periodo == null) return null;
            Refeicao r = new Refeicao(ut.Database)
            {
                refUtilizador = ut.ID,
                Data = data,
                refRefeitorio = refeitorio.ID,
                refPeriodo = periodo.ID,
                refProduto = produto.ProdutoID,
                refEscalao = ut.refEscalao,
                RefeicoesMarcadas = 1,
                RefeicoesConsumidas = 1,
                CustoRefeicao = produto.PrecoBase
            };
            return r.Insert() > 0 ? r : null;
        }
    }
}

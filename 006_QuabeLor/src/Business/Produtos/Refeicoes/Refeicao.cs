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
        /// Refeições marcadas ainda por consumir.
        /// </summary>
        public int Saldo
        {
            get { return RefeicoesMarcadas - RefeicoesConsumidas; }
        }

        public string RefeitorioNome
        {
            get
            {
                Refeitorio refeitorio = refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio);
                return refeitorio == null ? "" : refeitorio.Nome;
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

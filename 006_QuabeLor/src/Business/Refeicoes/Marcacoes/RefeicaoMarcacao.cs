using System;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Refeicoes.Marcacoes
{
    /// <summary>
    /// Um registo do histórico das refeições de um utilizador: uma marcação, um consumo ou uma anulação (Tipo) de Quant
    /// refeições do dia (Data), refeitório, período e produto.
    /// </summary>
    [Serializable]
    public class RefeicaoMarcacao : tblRefeicaoMarcacao
    {
        public RefeicaoMarcacao() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoMarcacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoMarcacaoList(Database);
        }

        /// <summary>
        /// O dia da refeição marcada.
        /// </summary>
        public DateTime DataMarcacao
        {
            get { return Data; }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// A refeição do registo: a do utilizador para o mesmo dia, refeitório, período e produto; null quando não há.
        /// </summary>
        public Refeicao Refeicao
        {
            get
            {
                RefeicaoList l = new RefeicaoList(Database);
                l.SelectByUtilizadorDiaRefeitorioPeriodo(refUtilizador, Data, refRefeitorio, refPeriodo);
                return l.Find(r => r.refProduto == refProduto);
            }
        }

        /// <summary>
        /// Um registo do tipo dado para a refeição r (o seu utilizador, dia, refeitório, período, produto, escalão e
        /// classe), de quant refeições.
        /// </summary>
        public static RefeicaoMarcacao Novo(Refeicao r, RefeicaoMarcacaoTipos tipo, int quant)
        {
            return new RefeicaoMarcacao(r.Database)
            {
                refUtilizador = r.refUtilizador,
                refRefeitorio = r.refRefeitorio,
                refPeriodo = r.refPeriodo,
                refProduto = r.refProduto,
                Data = r.DataRefeicao,
                Quant = quant,
                IsMulta = r.IsMulta,
                refCiclo = r.refCiclo,
                refEscalao = r.refEscalao,
                refUtilizadorClasse = r.refUtilizadorClasse,
                Tipo = tipo
            };
        }
    }

    /// <summary>
    /// Lista de registos do histórico das refeições.
    /// </summary>
    [Serializable]
    public class RefeicaoMarcacaoList : tblRefeicaoMarcacaoList<RefeicaoMarcacao>
    {
        public RefeicaoMarcacaoList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoMarcacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os registos do utilizador para o dia, refeitório, período e produto da refeição, pela ordem em que foram
        /// gravados.
        /// </summary>
        public static RefeicaoMarcacaoList GetByRefeicao(Refeicao r)
        {
            RefeicaoMarcacaoList l = new RefeicaoMarcacaoList(r.Database);
            l.SelectByRefeicao(r.refUtilizador, r.DataRefeicao, r.refRefeitorio, r.refPeriodo, r.refProduto);
            return l;
        }
    }
}

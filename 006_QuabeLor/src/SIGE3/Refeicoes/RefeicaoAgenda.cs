using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Ementa de uma refeição (produto e período) num refeitório, nos dias da semana marcados entre Inicio e Fim.
    /// </summary>
    [Serializable]
    public class RefeicaoAgenda : tblRefeicaoAgenda
    {
        public RefeicaoAgenda() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoAgendaList(Database);
        }

        /// <summary>
        /// O refeitório da ementa (refCantina).
        /// </summary>
        public QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio Refeitorio
        {
            get { return refCantina == 0 ? null : QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio.Select(Database, refCantina); }
        }

        /// <summary>
        /// O mesmo que refCantina.
        /// </summary>
        public long refRefeitorio
        {
            get { return refCantina; }
            set { refCantina = value; }
        }

        [NonSerialized]
        private QuabeLor.Business.Produtos.Refeicoes.RefeicaoList _ListaRefeicoes;

        /// <summary>
        /// As marcações da ementa: as do seu refeitório, período e produto nos dias de Inicio a Fim (lidas uma vez; ver
        /// ListaRefeicoesRefresh).
        /// </summary>
        public QuabeLor.Business.Produtos.Refeicoes.RefeicaoList ListaRefeicoes
        {
            get
            {
                if (_ListaRefeicoes == null)
                {
                    _ListaRefeicoes = new QuabeLor.Business.Produtos.Refeicoes.RefeicaoList(Database);
                    _ListaRefeicoes.SelectByRefeitorioPeriodoProdutoDatas(refCantina, refPeriodo, refProduto, Inicio, Fim);
                }
                return _ListaRefeicoes;
            }
        }

        /// <summary>
        /// A próxima leitura de ListaRefeicoes volta a ler as marcações.
        /// </summary>
        public void ListaRefeicoesRefresh()
        {
            _ListaRefeicoes = null;
        }
    }
}

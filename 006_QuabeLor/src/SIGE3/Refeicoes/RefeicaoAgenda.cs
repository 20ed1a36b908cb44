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
        /// O nome do refeitório da ementa, seguido dos refeitórios onde ela também se aplica.
        /// </summary>
        public string RefeitorioListNome
        {
            get
            {
                var nomes = new System.Collections.Generic.List<string>();
                var refeitorio = Refeitorio;
                if (refeitorio != null) nomes.Add(refeitorio.Nome);
                if (ID != 0)
                    foreach (var outro in QuabeLor.Sige3.Refeicoes.Agendas.RefeicaoAgendaRefeitorioList.GetByRefeicaoAgenda(this))
                        nomes.Add(outro.NomeRefeitorio);
                return string.Join(", ", nomes);
            }
        }

        public string ProdutoNome
        {
            get
            {
                var produto = refProduto == 0 ? null : QuabeLor.Business.Produtos.Produto.GetByID(refProduto);
                return produto == null ? "" : produto.Descricao;
            }
        }

        public string PeriodoNome
        {
            get
            {
                var periodo = refPeriodo == 0 ? null : QuabeLor.Business.Produtos.Refeicoes.Periodo.GetByID(refPeriodo);
                return periodo == null ? "" : periodo.Nome;
            }
        }

        public string RefeicaoRegraNome
        {
            get
            {
                var regra = new RefeicaoRegra(Database);
                return refRefeicaoRegra != 0 && regra.Select(refRefeicaoRegra) ? regra.Nome : "";
            }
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

        /// <summary>
        /// O prato da ementa com este ID (refEmentaSopa, refEmentaPrato1...), ou null.
        /// </summary>
        private RefeicaoEmenta Prato(long id)
        {
            RefeicaoEmenta e = new RefeicaoEmenta(Database);
            return id != 0 && e.Select(id) ? e : null;
        }

        private string AlergenicosDe(long id, bool simplificado)
        {
            RefeicaoEmenta e = Prato(id);
            return e == null ? "" : (simplificado ? e.AlergenicosSimplificado : e.Alergenicos);
        }

        public string AlergenicoSopa { get { return AlergenicosDe(refEmentaSopa, false); } }
        public string AlergenicoSopaSimplificado { get { return AlergenicosDe(refEmentaSopa, true); } }
        public string AlergenicoPrato1 { get { return AlergenicosDe(refEmentaPrato1, false); } }
        public string AlergenicoPrato1Simplificado { get { return AlergenicosDe(refEmentaPrato1, true); } }
        // Prato2 has no dish column (refEmenta...), so it has no allergen text.
        public string AlergenicoPrato2 { get { return ""; } }
        public string AlergenicoPrato2Simplificado { get { return ""; } }
        public string AlergenicoOutros { get { return AlergenicosDe(refEmentaOutros, false); } }
        public string AlergenicoOutrosSimplificado { get { return AlergenicosDe(refEmentaOutros, true); } }
        public string AlergenicoSobremesa { get { return AlergenicosDe(refEmentaSobremesa, false); } }
        public string AlergenicoSobremesaSimplificado { get { return AlergenicosDe(refEmentaSobremesa, true); } }

        /// <summary>
        /// A soma das calorias (KCal) dos pratos da ementa; vazio quando nenhum as tem.
        /// </summary>
        public string TotalCalorias
        {
            get
            {
                int total = 0;
                foreach (long id in new[] { refEmentaSopa, refEmentaPrato1, refEmentaOutros, refEmentaSobremesa })
                {
                    RefeicaoEmenta e = Prato(id);
                    if (e != null) total += e.KCal;
                }
                return total == 0 ? "" : total + " kcal";
            }
        }
    }
}

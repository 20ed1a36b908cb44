/*
 * Adds the ComprasVendasCarregamentos group to Securities, which is the deepest tree of
 * IProfileAction properties. An action is reached by its full nesting path, up to four levels
 * below Securities, for example
 * Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.TabDetalhe. As in the other groups,
 * every property body is the same Get() call with no arguments, run on each read. The name and
 * path are therefore all that set one action apart in this source.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// The group's top-level actions sit directly in this class. The nested static classes
        /// below split the rest into subgroups, which callers must name in full.
        /// </summary>
        public static class ComprasVendasCarregamentos
        {
            public static IProfileAction AdicionarArtigosApoio { get { return Get(); } }
            public static IProfileAction AgendaManuaisAssistente { get { return Get(); } }
            public static IProfileAction AgendaManuaisEscaloes { get { return Get(); } }
            public static IProfileAction AgendaManuaisProdutos { get { return Get(); } }
            public static IProfileAction AgendaManuaisProdutosAssistente { get { return Get(); } }
            public static IProfileAction ArtigosApoio { get { return Get(); } }
            public static IProfileAction Avencas { get { return Get(); } }
            public static IProfileAction CestoCompras { get { return Get(); } }
            public static IProfileAction DocumentosInternos { get { return Get(); } }
            public static IProfileAction EncomendasUtilizador { get { return Get(); } }
            public static IProfileAction LevantamentoProdutos { get { return Get(); } }
            public static IProfileAction PassesUtilizador { get { return Get(); } }
            public static IProfileAction PIRequisicoes { get { return Get(); } }
            public static IProfileAction PIRequisicoesEstado { get { return Get(); } }
            public static IProfileAction PontoEntrega { get { return Get(); } }
            public static IProfileAction PontosHistorico { get { return Get(); } }
            public static IProfileAction RestricoesConsumo { get { return Get(); } }
            public static IProfileAction Suplemento { get { return Get(); } }

            /// <summary>
            /// Caixa holds a single action, but even a one-member group adds a level to the access
            /// path.
            /// </summary>
            public static class Caixa
            {
                public static IProfileAction FechoCaixas { get { return Get(); } }
            }

            /// <summary>
            /// Nested classes can call Get() on Securities however deep they sit, so the same
            /// property body works at every level.
            /// </summary>
            public static class Documentos
            {
                public static IProfileAction DocumentoTicket { get { return Get(); } }
                public static IProfileAction ListagemZ { get { return Get(); } }
                public static IProfileAction RetornarSaldo { get { return Get(); } }
            }

            /// <summary>
            /// A single-action group whose property name repeats words from the group name. C#
            /// allows this as long as the two names are not identical.
            /// </summary>
            public static class EncomendasManuaisEscolares
            {
                public static IProfileAction AgendaManuaisEscolaresEncomendas { get { return Get(); } }
            }

            /// <summary>
            /// Property names only need to be unique within their own class, so a name used in POS
            /// could appear in another group without clashing.
            /// </summary>
            public static class POS
            {
                public static IProfileAction GestaoEspacosPag { get { return Get(); } }
                public static IProfileAction POSPaginas { get { return Get(); } }
                public static IProfileAction QuiosqueVDAgenda { get { return Get(); } }
                public static IProfileAction Restaurante { get { return Get(); } }
            }

            /// <summary>
            /// Produtos mixes its own actions with two nested subgroups. Its own actions sit at the
            /// third level and the subgroups' actions at the fourth.
            /// </summary>
            public static class Produtos
            {
                public static IProfileAction AlterarCores { get { return Get(); } }
                public static IProfileAction AlterarDesconto { get { return Get(); } }
                public static IProfileAction AlterarEscaloes { get { return Get(); } }
                public static IProfileAction AlterarGrupos { get { return Get(); } }
                public static IProfileAction AlterarPaginas { get { return Get(); } }
                public static IProfileAction AlterarPerfil { get { return Get(); } }
                public static IProfileAction AlterarRestricoes { get { return Get(); } }
                public static IProfileAction AlterarStock { get { return Get(); } }
                public static IProfileAction Bonificacoes { get { return Get(); } }
                public static IProfileAction Composto { get { return Get(); } }
                public static IProfileAction EntradaProdutosArmazens { get { return Get(); } }
                public static IProfileAction EntradaProdutosAutoConsumo { get { return Get(); } }
                public static IProfileAction EntradaProdutosAutomatica { get { return Get(); } }
                public static IProfileAction EntradaProdutosEntrada { get { return Get(); } }
                public static IProfileAction EntradaProdutosTipoDoc { get { return Get(); } }
                public static IProfileAction EscaloesProd { get { return Get(); } }
                public static IProfileAction FamiliasProdutos { get { return Get(); } }
                public static IProfileAction FotoProd { get { return Get(); } }
                public static IProfileAction GrupoProdutos { get { return Get(); } }
                public static IProfileAction Movimentos { get { return Get(); } }
                public static IProfileAction PontosProdutos { get { return Get(); } }
                /// <summary>
                /// A member may not take the name of its enclosing class, which is why this
                /// property is Produto while the class is Produtos.
                /// </summary>
                public static IProfileAction Produto { get { return Get(); } }
                public static IProfileAction ProdutoDesconto { get { return Get(); } }
                public static IProfileAction ProdutoFornecedor { get { return Get(); } }
                public static IProfileAction PropriedadesGerais { get { return Get(); } }
                public static IProfileAction RestricoesProd { get { return Get(); } }
                public static IProfileAction TabelaPrecos { get { return Get(); } }

                public static class Parques
                {
                    public static IProfileAction ParquePosProduto { get { return Get(); } }
                    public static IProfileAction ParquePreProduto { get { return Get(); } }
                }

                /// <summary>
                /// C# names are case-sensitive. tabAgenda, tabOutroPreco and tabPaginas start in
                /// lower case while the others start with Tab, and callers must match each one
                /// exactly.
                /// </summary>
                public static class ProdTabs
                {
                    public static IProfileAction tabAgenda { get { return Get(); } }
                    public static IProfileAction TabDetalhe { get { return Get(); } }
                    public static IProfileAction tabOutroPreco { get { return Get(); } }
                    public static IProfileAction tabPaginas { get { return Get(); } }
                    public static IProfileAction TabParque { get { return Get(); } }
                    public static IProfileAction TabSubsidios { get { return Get(); } }
                }
            }

            /// <summary>
            /// Inside ComprasVendasCarregamentos, the simple name Refeicoes refers to this nested
            /// class, ahead of any type of that name brought in by using directives.
            /// </summary>
            public static class Refeicoes
            {
                public static IProfileAction AlterarData { get { return Get(); } }
                public static IProfileAction AnularRefeicoes { get { return Get(); } }
                public static IProfileAction ConsumirRefeicoes { get { return Get(); } }
                public static IProfileAction DuplicarAgenda { get { return Get(); } }
                public static IProfileAction MarcarRefeicoes { get { return Get(); } }
                public static IProfileAction PermissoesRefeicoes { get { return Get(); } }
                public static IProfileAction RefeicaoEmentas { get { return Get(); } }
                public static IProfileAction RefeicaoPeriodo { get { return Get(); } }
                /// <summary>
                /// RefeicaoRegra here is a property of this group, so within this class that simple
                /// name means the property rather than any class named RefeicaoRegra.
                /// </summary>
                public static IProfileAction RefeicaoRegra { get { return Get(); } }
                public static IProfileAction RefeicaoTurno { get { return Get(); } }
                public static IProfileAction RefeicoesAgenda { get { return Get(); } }
                public static IProfileAction RefeicoesCancelamento { get { return Get(); } }
                public static IProfileAction RefeicoesUtilizador { get { return Get(); } }
                public static IProfileAction RefeicoesVendaSerie { get { return Get(); } }
            }

            public static class Senhas
            {
                public static IProfileAction SenhasAnular { get { return Get(); } }
                public static IProfileAction SenhasListar { get { return Get(); } }
                public static IProfileAction SenhasReimprimir { get { return Get(); } }
            }

            /// <summary>
            /// The property TakeAwayAgendas capitalises the A of "Away" while the class is named
            /// Takeaway, and callers must write each exactly as declared.
            /// </summary>
            public static class Takeaway
            {
                public static IProfileAction TakeAwayAgendas { get { return Get(); } }
            }
        }
    }
}

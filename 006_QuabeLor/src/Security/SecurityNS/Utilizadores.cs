/*
 * Publishes a fixed set of profile actions, grouped under Utilizadores and its nested static
 * classes for activities, cards, pre-registrations and incident records. Every property is a
 * read-only getter that calls Get() with no arguments each time it is read. Nothing is stored
 * here, so every access repeats that call. Securities is partial, so these groups sit beside
 * members declared in its other parts.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// The nested static classes only group names. Reaching
        /// Securities.Utilizadores.Cartoes.Bloquear adds path segments but passes nothing to Get(),
        /// and nothing in this class depends on the order in which properties are declared.
        /// </summary>
        public static class Utilizadores
        {
            /// <summary>
            /// All getters here are the same apart from their names. Two reads of one property get
            /// whatever Get() returns each time, not an instance cached by this class.
            /// </summary>
            public static IProfileAction AlteraDadosPasseUtilizador { get { return Get(); } }
            public static IProfileAction AlterarPassword { get { return Get(); } }
            public static IProfileAction ApagarDadosUtilizador { get { return Get(); } }
            public static IProfileAction AtivarDesativarTerceiro { get { return Get(); } }
            public static IProfileAction AtivarDesativarUtilizador { get { return Get(); } }
            public static IProfileAction DescontoIrmaos { get { return Get(); } }
            public static IProfileAction EntidadesMultiplos { get { return Get(); } }
            public static IProfileAction EscalaoAlternativoUtilizadores { get { return Get(); } }
            public static IProfileAction EscalaoUtilizadores { get { return Get(); } }
            public static IProfileAction GrupoUtilizadores { get { return Get(); } }
            public static IProfileAction InscricaoAnoLectivo { get { return Get(); } }
            public static IProfileAction ParentescoUtilizadores { get { return Get(); } }
            public static IProfileAction PesquisaEspecial { get { return Get(); } }
            public static IProfileAction PIN { get { return Get(); } }
            public static IProfileAction PontosUtilizadores { get { return Get(); } }
            public static IProfileAction TransformacaoEscalao { get { return Get(); } }
            public static IProfileAction Turma { get { return Get(); } }
            public static IProfileAction Utilizador { get { return Get(); } }
            public static IProfileAction UtilizadorInactivos { get { return Get(); } }
            public static IProfileAction VerTodosOsUtilizadores { get { return Get(); } }

            /// <summary>
            /// Activity-related actions. Like every group here, it holds no fields, only getters.
            /// </summary>
            public static class Actividades
            {
                public static IProfileAction Actividade { get { return Get(); } }
                public static IProfileAction ActividadesConfiguracao { get { return Get(); } }
                public static IProfileAction ActividadesInscricao { get { return Get(); } }
                public static IProfileAction ActividadesNivel { get { return Get(); } }
                public static IProfileAction ActividadesPendentes { get { return Get(); } }
                public static IProfileAction ActividadesTurmaHorario { get { return Get(); } }
                public static IProfileAction ActividadesTurmas { get { return Get(); } }
            }

            /// <summary>
            /// Card-related actions, including the request-history list. Each getter calls Get()
            /// again on every read.
            /// </summary>
            public static class Cartoes
            {
                public static IProfileAction Activar { get { return Get(); } }
                public static IProfileAction AlterarValidade { get { return Get(); } }
                public static IProfileAction AssociarCartao { get { return Get(); } }
                public static IProfileAction AtribuirCartaoRF { get { return Get(); } }
                public static IProfileAction AtribuirUtilizador { get { return Get(); } }
                public static IProfileAction Bloquear { get { return Get(); } }
                public static IProfileAction Cartao { get { return Get(); } }
                public static IProfileAction Libertar { get { return Get(); } }
                public static IProfileAction PedidoCartoes { get { return Get(); } }
                public static IProfileAction PedidoCartoesHistoricoLista { get { return Get(); } }
                public static IProfileAction PedirCartao { get { return Get(); } }
                public static IProfileAction SubstituirCartao { get { return Get(); } }
            }

            /// <summary>
            /// Pre-registration actions, each backed by the same argument-free call.
            /// </summary>
            public static class PreInscricoes
            {
                public static IProfileAction PICartaAnos { get { return Get(); } }
                public static IProfileAction PICartas { get { return Get(); } }
                public static IProfileAction PreInscritos { get { return Get(); } }
            }

            /// <summary>
            /// Incident-record actions. Ocorrencias nests one level deeper, so its members are
            /// reached through Utilizadores.RegistoOcorrencias.Ocorrencias.
            /// </summary>
            public static class RegistoOcorrencias
            {
                public static IProfileAction AlunosSuspensao { get { return Get(); } }
                public static IProfileAction DiretorGestorOcorrencias { get { return Get(); } }

                /// <summary>
                /// The deepest group in the tree. Its three getters follow the same pattern as the
                /// rest.
                /// </summary>
                public static class Ocorrencias
                {
                    public static IProfileAction OcorrenciaEditarOpcoes { get { return Get(); } }
                    public static IProfileAction OcorrenciaLista { get { return Get(); } }
                    public static IProfileAction OcorrenciaTiposDePena { get { return Get(); } }
                }
            }
        }
    }
}

/*
 * Adds the Financeiro group to Securities: eight actions at its top level and four nested
 * subgroups. Each property is again the Get() call with no arguments, run on every read. Callers
 * address an action by its full path, such as Securities.Financeiro.Contas.CarregarConta.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// Financeiro is nested in the partial class Securities. Its name must therefore differ
        /// from every other member declared in any declaration of Securities.
        /// </summary>
        public static class Financeiro
        {
            public static IProfileAction CarregamentoAutomatico { get { return Get(); } }
            public static IProfileAction FechoMes { get { return Get(); } }
            public static IProfileAction FechoMesDetalhes { get { return Get(); } }
            public static IProfileAction RetencaoFonte { get { return Get(); } }
            public static IProfileAction TerceirosClientes { get { return Get(); } }
            public static IProfileAction TerceirosDependentes { get { return Get(); } }
            public static IProfileAction TerceirosFornecedores { get { return Get(); } }
            public static IProfileAction TransferenciaCaixas { get { return Get(); } }

            /// <summary>
            /// CarregamentoSocial shares its opening word with the top-level property
            /// CarregamentoAutomatico, but the two are different members at different depths.
            /// </summary>
            public static class CarregamentoSocial
            {
                public static IProfileAction CarregamentoSocialDocumento { get { return Get(); } }
                public static IProfileAction CarregamentoSocialFechoCaixa { get { return Get(); } }
            }

            /// <summary>
            /// Subgroup names only need to differ from the names declared in Financeiro itself, so
            /// Configuracao here does not clash with ConfiguracaoSistema under Sistema.
            /// </summary>
            public static class Configuracao
            {
                public static IProfileAction AvencaPeriodicidadePeriodo { get { return Get(); } }
                public static IProfileAction CentroCustoClassProdutos { get { return Get(); } }
                public static IProfileAction CentroCustoClassUtilizadores { get { return Get(); } }
                public static IProfileAction IRSProdutos { get { return Get(); } }
                public static IProfileAction IVA { get { return Get(); } }
                public static IProfileAction ModosPagamento { get { return Get(); } }
                public static IProfileAction PerfisFinanceirosProd { get { return Get(); } }
                public static IProfileAction PeriodicidadeAvencas { get { return Get(); } }
                public static IProfileAction Series { get { return Get(); } }
                public static IProfileAction TiposDocumentos { get { return Get(); } }
            }

            /// <summary>
            /// All twelve properties in Contas share one body, so reordering them changes nothing
            /// in what the code does.
            /// </summary>
            public static class Contas
            {
                public static IProfileAction CarregarConta { get { return Get(); } }
                public static IProfileAction ContasDinamicas { get { return Get(); } }
                public static IProfileAction ContasUtilizador { get { return Get(); } }
                public static IProfileAction CriarContaArtigosApoio { get { return Get(); } }
                public static IProfileAction CriarContaAutoConsumo { get { return Get(); } }
                public static IProfileAction CriarContaLivros { get { return Get(); } }
                public static IProfileAction CriarContaSubsidiada { get { return Get(); } }
                public static IProfileAction CriarSuplemento { get { return Get(); } }
                public static IProfileAction CriarVisitaEstudo { get { return Get(); } }
                public static IProfileAction PlanoContas { get { return Get(); } }
                public static IProfileAction PlanosContaCorrente { get { return Get(); } }
                public static IProfileAction SubstituicaoContas { get { return Get(); } }
            }

            /// <summary>
            /// Names such as ProcessamentoTordeLio and ProcessContabConfig are kept as written. The
            /// differing prefixes, Processamento and ProcessContab, are part of the member names.
            /// </summary>
            public static class Processamentos
            {
                public static IProfileAction AvencasMultiplas { get { return Get(); } }
                public static IProfileAction ProcessamentoMB { get { return Get(); } }
                public static IProfileAction ProcessamentoPontos { get { return Get(); } }
                public static IProfileAction ProcessamentoTordeLio { get { return Get(); } }
                public static IProfileAction ProcessContabConfig { get { return Get(); } }
                public static IProfileAction ProcessContabilistico { get { return Get(); } }
                public static IProfileAction ProcessContabImprimir { get { return Get(); } }
            }
        }
    }
}

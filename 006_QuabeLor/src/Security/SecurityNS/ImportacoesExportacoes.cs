/*
 * Adds the ImportacoesExportacoes group to Securities: five IProfileAction properties with no
 * subgroups, each calling Get() again on every access.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        public static class ImportacoesExportacoes
        {
            public static IProfileAction ExportacaoPerfis { get { return Get(); } }
            public static IProfileAction ExportacaoPerfisPA { get { return Get(); } }
            public static IProfileAction ExportacaoPerfisUtilizadores { get { return Get(); } }
            public static IProfileAction ProcessamentoTR2000 { get { return Get(); } }
            public static IProfileAction RALBEVAN { get { return Get(); } }
        }
    }
}

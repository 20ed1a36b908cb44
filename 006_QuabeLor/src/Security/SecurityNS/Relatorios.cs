/*
 * Adds a Relatorios group to Securities with a single action, which calls Get() on each access.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        public static class Relatorios
        {
            public static IProfileAction RelatorioAssinaturas { get { return Get(); } }
        }
    }
}

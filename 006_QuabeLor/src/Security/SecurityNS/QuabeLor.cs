/*
 * Adds a group named QuabeLor to Securities, with seven actions and a UtTabs subgroup, all built
 * from the same Get() call with no arguments. Inside Securities, the simple name QuabeLor binds to
 * this nested class rather than to the root namespace of the same name. Code written within
 * Securities that needs that namespace must therefore use global::QuabeLor.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// Outside Securities, this class is reached as Securities.QuabeLor. The using directive
        /// for QuabeLor.Security above does not collide with it, because that directive is resolved
        /// outside SecurityNS.
        /// </summary>
        public static class QuabeLor
        {
            public static IProfileAction ActionTree { get { return Get(); } }
            public static IProfileAction FiltroQuerys { get { return Get(); } }
            public static IProfileAction Filtros { get { return Get(); } }
            public static IProfileAction GrupoFiltros { get { return Get(); } }
            public static IProfileAction ProfileActionTree { get { return Get(); } }
            public static IProfileAction Query { get { return Get(); } }
            public static IProfileAction SubQuerys { get { return Get(); } }

            public static class UtTabs
            {
                /// <summary>
                /// All UtTabs names begin with an upper-case Tab, unlike some members of ProdTabs,
                /// and callers must match the case exactly.
                /// </summary>
                public static IProfileAction TabAcessos { get { return Get(); } }
                public static IProfileAction TabAcessosAdicionais { get { return Get(); } }
                public static IProfileAction TabBiometria { get { return Get(); } }
                public static IProfileAction TabCliente { get { return Get(); } }
                public static IProfileAction TabConfig { get { return Get(); } }
                public static IProfileAction TabContactos { get { return Get(); } }
                public static IProfileAction TabControloAcessos { get { return Get(); } }
                public static IProfileAction TabDadosExtra { get { return Get(); } }
                public static IProfileAction TabDadosPessoais { get { return Get(); } }
                public static IProfileAction TabEncomendas { get { return Get(); } }
                public static IProfileAction TabFaturacao { get { return Get(); } }
                public static IProfileAction TabFiliacao { get { return Get(); } }
                public static IProfileAction TabGruposTurmas { get { return Get(); } }
                public static IProfileAction TabMarcacaoAutomatica { get { return Get(); } }
                public static IProfileAction TabMultibanco { get { return Get(); } }
                public static IProfileAction TabObservacoes { get { return Get(); } }
                public static IProfileAction TabPasse { get { return Get(); } }
                public static IProfileAction TabRestricoes { get { return Get(); } }
            }
        }
    }
}

/*
 * Adds to the partial static class Securities a nested group, Acessos, of IProfileAction
 * properties, each reached as Securities.Acessos.Name. Every getter is the same call to Get() with
 * no arguments, and it runs again on each read. Get() is a static member of Securities, and nested
 * static classes can call it without qualifying it. Since the bodies are identical, nothing in
 * them tells the actions apart, so keep each property's name and its place in the nesting as they
 * are.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// A static class cannot be instantiated and may hold only static members, so every action
        /// here is read through the type name.
        /// </summary>
        public static class Acessos
        {
            /// <summary>
            /// New actions follow this one-line pattern under a new property name. C# forbids a
            /// member named Acessos here, because that is the enclosing class's name.
            /// </summary>
            public static IProfileAction AcessoHoraAlmoco { get { return Get(); } }
            public static IProfileAction AcessoRegras { get { return Get(); } }
            public static IProfileAction AcessoRegraTimeUtilizador { get { return Get(); } }
            public static IProfileAction AcessoRegraUtilizador { get { return Get(); } }
            public static IProfileAction AcessosHorarios { get { return Get(); } }
            public static IProfileAction AcessosPerfisHorario { get { return Get(); } }
            public static IProfileAction AcessosUtilizador { get { return Get(); } }
            public static IProfileAction Acompanhantes { get { return Get(); } }
            public static IProfileAction AdicionarRegrasAcesso { get { return Get(); } }
            public static IProfileAction ConsultarAcessos { get { return Get(); } }
            public static IProfileAction EntradaSemCartao { get { return Get(); } }
            public static IProfileAction Ferias { get { return Get(); } }
            public static IProfileAction LocaisPAGrupos { get { return Get(); } }
            public static IProfileAction LotacaoGrupo { get { return Get(); } }
            public static IProfileAction Motivos { get { return Get(); } }
            public static IProfileAction ParqueEstacionamento { get { return Get(); } }
            public static IProfileAction PerfilFerias { get { return Get(); } }
            public static IProfileAction PermissoesAcesso { get { return Get(); } }
            public static IProfileAction RegraAcessoGrupo { get { return Get(); } }
            public static IProfileAction RelogioDePonto { get { return Get(); } }
            public static IProfileAction RelogioPontoPeriodo { get { return Get(); } }
            public static IProfileAction RelogioPontoTurno { get { return Get(); } }
            public static IProfileAction SaidasAutorizadas { get { return Get(); } }
            public static IProfileAction SaidasAutorizadasMultiplas { get { return Get(); } }
        }
    }
}

/*
 * Adds the NotasFaltasHorarios group to Securities: ten IProfileAction properties, each one the
 * same Get() call with no arguments, run again on every read.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// A flat group, so every action sits one level below it and is reached as
        /// Securities.NotasFaltasHorarios.Name.
        /// </summary>
        public static class NotasFaltasHorarios
        {
            public static IProfileAction Disciplinas { get { return Get(); } }
            public static IProfileAction Faltas { get { return Get(); } }
            public static IProfileAction GruposTurmasMultiplos { get { return Get(); } }
            public static IProfileAction Horarios { get { return Get(); } }
            public static IProfileAction Notas { get { return Get(); } }
            public static IProfileAction PerfilPublicacaoNF { get { return Get(); } }
            public static IProfileAction PerfisAvaliacao { get { return Get(); } }
            public static IProfileAction PeriodosAvaliacao { get { return Get(); } }
            public static IProfileAction PublicacaoNotas { get { return Get(); } }
            public static IProfileAction TiposFalta { get { return Get(); } }
        }
    }
}

/*
 * Adds the Sistema group to Securities: seven top-level actions and seven subgroups. One subgroup,
 * Rede, nests a further Chuveiros level, so the longest path is
 * Securities.Sistema.Rede.Chuveiros.ChuveirosZonas. Each property is the same Get() call with no
 * arguments, run on every read. Nested static classes at any depth can call Get() on Securities
 * without qualifying it.
 */
using QuabeLor.Security;

namespace SecurityNS
{
    public static partial class Securities
    {
        /// <summary>
        /// The name Sistema must stay unique among the members of Securities in every declaration
        /// of the partial class. The subgroup ConfiguracaoSistema is a separate class inside it.
        /// </summary>
        public static class Sistema
        {
            public static IProfileAction EmailEnvioAlerta { get { return Get(); } }
            public static IProfileAction IntegracaoAD { get { return Get(); } }
            public static IProfileAction MensagensEmail { get { return Get(); } }
            public static IProfileAction OperadorPostos { get { return Get(); } }
            public static IProfileAction Profiles { get { return Get(); } }
            public static IProfileAction Scheduler { get { return Get(); } }
            public static IProfileAction ServidorEmail { get { return Get(); } }

            /// <summary>
            /// Aplicacoes and Mensagens each hold one action. The subgroup Mensagens is distinct
            /// from the top-level property MensagensEmail, since their names differ.
            /// </summary>
            public static class Aplicacoes
            {
                public static IProfileAction AppGestorEspacos { get { return Get(); } }
            }

            /// <summary>
            /// The Bus prefix on every member of Autocarros is part of each name. Callers write the
            /// full path, such as Securities.Sistema.Autocarros.BusAutocarro.
            /// </summary>
            public static class Autocarros
            {
                public static IProfileAction BusAutocarro { get { return Get(); } }
                public static IProfileAction BusAutocarroConf { get { return Get(); } }
                public static IProfileAction BusGruposZonas { get { return Get(); } }
                public static IProfileAction BusPercursos { get { return Get(); } }
                public static IProfileAction BusPeriodos { get { return Get(); } }
                public static IProfileAction BusVoltas { get { return Get(); } }
                public static IProfileAction BusZonas { get { return Get(); } }
                public static IProfileAction BusZonasParagens { get { return Get(); } }
            }

            /// <summary>
            /// LicencaHardware, LicencaSIGE and LicencaTerminais are three separate actions, and
            /// capitalisation such as SIGE is part of each name.
            /// </summary>
            public static class ConfiguracaoSistema
            {
                public static IProfileAction AnosLectivos { get { return Get(); } }
                public static IProfileAction Armazens { get { return Get(); } }
                public static IProfileAction Concelho { get { return Get(); } }
                public static IProfileAction Entidade { get { return Get(); } }
                public static IProfileAction Estabelecimento { get { return Get(); } }
                public static IProfileAction Feriado { get { return Get(); } }
                public static IProfileAction InformacaoPortal { get { return Get(); } }
                public static IProfileAction LicencaHardware { get { return Get(); } }
                public static IProfileAction LicencaSIGE { get { return Get(); } }
                public static IProfileAction LicencaTerminais { get { return Get(); } }
                public static IProfileAction OpcoesRegIdioma { get { return Get(); } }
                public static IProfileAction PermissoesParaLocais { get { return Get(); } }
                public static IProfileAction Salas { get { return Get(); } }
                public static IProfileAction SalasBlocos { get { return Get(); } }
                public static IProfileAction SegurancaOperador { get { return Get(); } }
            }

            /// <summary>
            /// Lavandaria contains a property named Lavandarias. The names differ by one letter,
            /// which C# accepts, but a property spelled exactly Lavandaria here would not compile.
            /// </summary>
            public static class Lavandaria
            {
                public static IProfileAction LavandariaMaquinas { get { return Get(); } }
                public static IProfileAction LavandariaProdutos { get { return Get(); } }
                public static IProfileAction LavandariaProgramas { get { return Get(); } }
                public static IProfileAction Lavandarias { get { return Get(); } }
            }

            public static class Mensagens
            {
                public static IProfileAction MensagensConfigs { get { return Get(); } }
            }

            /// <summary>
            /// Rede is the largest subgroup and also holds a nested class. Its own properties sit
            /// at the third level and Chuveiros's at the fourth.
            /// </summary>
            public static class Rede
            {
                public static IProfileAction CANPlacas { get { return Get(); } }
                public static IProfileAction CANRedes { get { return Get(); } }
                public static IProfileAction EquitracEntidades { get { return Get(); } }
                public static IProfileAction Fotocopiadora { get { return Get(); } }
                public static IProfileAction FotocopiadorasProdutos { get { return Get(); } }
                public static IProfileAction ImpressoraDocPrinter { get { return Get(); } }
                public static IProfileAction ImpressoraDocumentos { get { return Get(); } }
                public static IProfileAction Impressoras { get { return Get(); } }
                public static IProfileAction ImpressorasAuto { get { return Get(); } }
                public static IProfileAction ImpressorasProdutos { get { return Get(); } }
                public static IProfileAction LimparOcupacao { get { return Get(); } }
                public static IProfileAction LocaisGruposPA { get { return Get(); } }
                public static IProfileAction LocaisPontosAcesso { get { return Get(); } }
                public static IProfileAction LocaisPontosAcessoConf { get { return Get(); } }
                public static IProfileAction LocaisRede { get { return Get(); } }
                public static IProfileAction MaquinasVending { get { return Get(); } }
                public static IProfileAction MaquinasVendingProd { get { return Get(); } }
                public static IProfileAction PlacasEthernet { get { return Get(); } }
                public static IProfileAction PlacasMxReader { get { return Get(); } }
                /// <summary>
                /// Postos is an action of its own. PostosAplicacoes, PostosHardware,
                /// PostosRefeitorios and PostosVisualizacao are separate actions, not members of
                /// it.
                /// </summary>
                public static IProfileAction Postos { get { return Get(); } }
                public static IProfileAction PostosAplicacoes { get { return Get(); } }
                public static IProfileAction PostosHardware { get { return Get(); } }
                public static IProfileAction PostosRefeitorios { get { return Get(); } }
                public static IProfileAction PostosVisualizacao { get { return Get(); } }
                public static IProfileAction SalaTurmas { get { return Get(); } }
                public static IProfileAction TerminaisBiometricos { get { return Get(); } }
                public static IProfileAction TerminaisBiometricosConfiguracoes { get { return Get(); } }

                /// <summary>
                /// Chuveiros is nested inside Rede rather than directly in Sistema, so its actions
                /// are reached only through Securities.Sistema.Rede.Chuveiros.
                /// </summary>
                public static class Chuveiros
                {
                    public static IProfileAction ChuveirosProgramas { get { return Get(); } }
                    public static IProfileAction ChuveirosZonas { get { return Get(); } }
                }
            }

            /// <summary>
            /// SMS is a plain static class like the others, and callers must match its all-capital
            /// name exactly.
            /// </summary>
            public static class SMS
            {
                public static IProfileAction SMSAgendas { get { return Get(); } }
                public static IProfileAction SMSAgendasDestinatarios { get { return Get(); } }
                public static IProfileAction SMSAgendasUtilizadores { get { return Get(); } }
                public static IProfileAction SMSEnviar { get { return Get(); } }
                public static IProfileAction SMSPesquisa { get { return Get(); } }
                public static IProfileAction SMSTipos { get { return Get(); } }
            }
        }
    }
}

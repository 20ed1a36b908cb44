/*
 * Holds the plain SIGE parameter values (flags, counters, limits and texts) and the
 * per-application groups, all read and written as properties of one Sige3Parameters object. The
 * constructor fills the POS, accounting, documents and integrations groups and registers
 * CreateObject as the factory hook of StandartParameterClass. That hook routes every group
 * creation through the static Create. Create maps the abstract Mio group types onto their SIGE
 * subclasses and builds any other concrete type with a parameterless constructor. The remaining
 * groups are created lazily the first time their getter runs.
 */
using System;
using QuabeLor.Applications.Configs;
using QuabeLor.Applications.Configs.StandartParametersClass;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business
{
    /// <summary>
    /// Os parâmetros do SIGE (MioApplication.Params e MioApplication.SIGE.Params): os gerais de MioParametersClass, os do
    /// sistema e os grupos de cada aplicação. Cada valor é guardado em corConfigParam com a chave
    /// "Sige3Parameters.Propriedade" (ou "Sige3Parameters.Grupo.Propriedade"), geral ou de um posto/aplicação.
    /// </summary>
    public partial class Sige3Parameters : MioParametersClass
    {

        /// <summary>
        /// Boolean flags start false and enums start at their zero value. The numeric fields below
        /// carry explicit defaults, so a freshly created object already has usable limits.
        /// </summary>
        private bool _ActivaEscolhaPosto;
        private bool _AutenticacaoUA;
        private bool _BioNaoActualizaUtilizadores;
        private bool _BioUsaFPI;
        private bool _BiometriaUsaProcesso;
        private bool _BiometriaUsaVariosCartoes;
        /// <summary>
        /// Defaults to 100 biometric records per cycle.
        /// </summary>
        private int _ContaMaxBio = 100;
        private string _EntidadeMBReferencias = "";
        private string _HeaderMBReferencias = "";
        private bool _EscondeAnoLectivo;
        private string _IFThenChavebackoffice = "";
        private string _IFThenEntidade = "";
        private string _IFThenSubEntidade = "";
        private bool _ImprimirFicha;
        private bool _LDAPUsa;
        private bool _LogSchedule;
        private bool _LogToDBVending;
        private bool _LoginCartaoAutomatico;
        private QuabeLor.Types.Enums.FuncionamentoSistemaTipos _ModoFuncionamentoSistema;
        private bool _MultiEstabelecimentoUnico;
        private bool _NmaxRegistoBiometrico;
        /// <summary>
        /// A PIN has 4 digits by default.
        /// </summary>
        private int _NumeroAlgarismosPin = 4;
        private PlataformaPagamentosTipos _PlataformaPagamentos;
        private bool _PodeApagarPin;
        /// <summary>
        /// Defaults to 1000, which the description gives in milliseconds, so the reader is polled
        /// once a second.
        /// </summary>
        private int _PoolingBio = 1000;
        /// <summary>
        /// Each of the four RGPD history fields defaults to 10, a number of years according to
        /// their descriptions.
        /// </summary>
        private int _RGPD_HistoricoClientes = 10;
        private int _RGPD_HistoricoDocumentos = 10;
        private int _RGPD_HistoricoPreInscricoes = 10;
        private int _RGPD_HistoricoUtilizadores = 10;
        private bool _RefreshUsersTerminal;
        private bool _SisteaUsaRequerAutorizacao;
        private QuabeLor.Business.Cartoes.MultiCartaoTipos _MultiCartao;
        /// <summary>
        /// Both transfer cycle limits default to 100.
        /// </summary>
        private int _TransferenciasCicloV2 = 100;
        private int _TransferenciasCicloV1 = 100;
        private string _UrlSIGEWeb = "";
        private bool _UsaParque;
        private bool _VisualStudio;
        /// <summary>
        /// Card numbers are limited to 10 digits by default.
        /// </summary>
        private int _CartaoMaxDigitos = 10;
        private bool _PermitirEscolherFacturaVendaCartao;
        private bool _PrecoPorClasseUtilizador;
        private Sige3GestorParameters _Gestor;
        private Sige3SistemaParameters _Sistema;
        private Sige3RefeitorioParameters _Refeitorio;
        private Sige3FacturacaoParameters _Facturacao;
        private Sige3GestorEspacosParameters _GestorEspacos;
        private Sige3MultibancoParameters _Multibanco;

        /// <summary>
        /// Runs the group setup before anything reads the object, so POS, Contabilidade, Documento
        /// and Integracoes are never null after construction.
        /// </summary>
        public Sige3Parameters()
        {
            // POS and Contabilidade receive the SIGE subclasses directly, which matches what
            // Create returns for their Mio base types.
            POS = new Sige3POSParameters();
            Contabilidade = new Sige3ContabilidadeParameters();
            Documento = new MioDocumentosParameters();
            Integracoes = new MioIntegracoesParameters();
            // The hook is static, so each new instance replaces it with its own CreateObject.
            // Because CreateObject only forwards to the static Create, the result is the same
            // whichever instance registered last.
            StandartParameterClass.OnCreateInstance = CreateObject;
        }

        /// <summary>
        /// Cria os grupos (as classes de parâmetros abstractas dão as do SIGE).
        /// </summary>
        public static object Create(Type type)
        {
            // Exact type checks run first, so asking for MioPOSParameters gives a
            // Sige3POSParameters even though the generic path below would reject an abstract type.
            // Likewise, MioContabilidadeParameters gives a Sige3ContabilidadeParameters.
            if (type == typeof(MioPOSParameters)) return new Sige3POSParameters();
            if (type == typeof(MioContabilidadeParameters)) return new Sige3ContabilidadeParameters();
            // Abstract types, interfaces and types without a public parameterless constructor give
            // null instead of throwing. For example, Create(typeof(Sige3GestorParameters)) reaches
            // Activator, while an interface returns null here. A null type throws at the
            // IsAbstract check.
            if (type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) == null) return null;
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// Lets the base class ask this instance for group objects. It has the same behaviour as
        /// the static Create.
        /// </summary>
        public override object CreateObject(Type type)
        {
            return Create(type);
        }

        [ParameterDescription("Activa a escolha do posto")]
        public bool ActivaEscolhaPosto { get { return _ActivaEscolhaPosto; } set { _ActivaEscolhaPosto = value; } }

        [ParameterDescription("Autenticação UA")]
        public bool AutenticacaoUA { get { return _AutenticacaoUA; } set { _AutenticacaoUA = value; } }

        [ParameterDescription("Biometria - Não actualizar os utilizadores")]
        public bool BioNaoActualizaUtilizadores { get { return _BioNaoActualizaUtilizadores; } set { _BioNaoActualizaUtilizadores = value; } }

        [ParameterDescription("Biometria - Usar FPI")]
        public bool BioUsaFPI { get { return _BioUsaFPI; } set { _BioUsaFPI = value; } }

        [ParameterDescription("Biometria - Usar o processo")]
        public bool BiometriaUsaProcesso { get { return _BiometriaUsaProcesso; } set { _BiometriaUsaProcesso = value; } }

        [ParameterDescription("Biometria - Usar vários cartões")]
        public bool BiometriaUsaVariosCartoes { get { return _BiometriaUsaVariosCartoes; } set { _BiometriaUsaVariosCartoes = value; } }

        [ParameterDescription("Biometria - Número máximo de registos por ciclo")]
        public int ContaMaxBio { get { return _ContaMaxBio; } set { _ContaMaxBio = value; } }

        /// <summary>
        /// Like every string setter in this class, it stores "" for null, so the string getters
        /// never return null.
        /// </summary>
        [ParameterDescription("Referências MB - Entidade")]
        public string EntidadeMBReferencias { get { return _EntidadeMBReferencias; } set { _EntidadeMBReferencias = value ?? ""; } }

        [ParameterDescription("Referências MB - Cabeçalho")]
        public string HeaderMBReferencias { get { return _HeaderMBReferencias; } set { _HeaderMBReferencias = value ?? ""; } }

        [ParameterDescription("Esconder o ano lectivo")]
        public bool EscondeAnoLectivo { get { return _EscondeAnoLectivo; } set { _EscondeAnoLectivo = value; } }

        [ParameterDescription("IfThenPay - Chave do backoffice")]
        public string IFThenChavebackoffice { get { return _IFThenChavebackoffice; } set { _IFThenChavebackoffice = value ?? ""; } }

        [ParameterDescription("IfThenPay - Entidade")]
        public string IFThenEntidade { get { return _IFThenEntidade; } set { _IFThenEntidade = value ?? ""; } }

        [ParameterDescription("IfThenPay - Subentidade")]
        public string IFThenSubEntidade { get { return _IFThenSubEntidade; } set { _IFThenSubEntidade = value ?? ""; } }

        [ParameterDescription("Imprimir a ficha do aluno")]
        public bool ImprimirFicha { get { return _ImprimirFicha; } set { _ImprimirFicha = value; } }

        [ParameterDescription("Usar LDAP")]
        public bool LDAPUsa { get { return _LDAPUsa; } set { _LDAPUsa = value; } }

        [ParameterDescription("Registar as tarefas agendadas")]
        public bool LogSchedule { get { return _LogSchedule; } set { _LogSchedule = value; } }

        [ParameterDescription("Registar as mensagens de vending na base de dados")]
        public bool LogToDBVending { get { return _LogToDBVending; } set { _LogToDBVending = value; } }

        [ParameterDescription("Login automático com cartão")]
        public bool LoginCartaoAutomatico { get { return _LoginCartaoAutomatico; } set { _LoginCartaoAutomatico = value; } }

        /// <summary>
        /// Until it is set, this enum keeps its zero value.
        /// </summary>
        [ParameterDescription("Modo de funcionamento do sistema")]
        public QuabeLor.Types.Enums.FuncionamentoSistemaTipos ModoFuncionamentoSistema { get { return _ModoFuncionamentoSistema; } set { _ModoFuncionamentoSistema = value; } }

        [ParameterDescription("Vários estabelecimentos como um só")]
        public bool MultiEstabelecimentoUnico { get { return _MultiEstabelecimentoUnico; } set { _MultiEstabelecimentoUnico = value; } }

        [ParameterDescription("Biometria - Limitar o número de registos")]
        public bool NmaxRegistoBiometrico { get { return _NmaxRegistoBiometrico; } set { _NmaxRegistoBiometrico = value; } }

        /// <summary>
        /// No range is enforced. Any int, including zero or a negative number, is stored as given.
        /// </summary>
        [ParameterDescription("Número de algarismos do PIN")]
        public int NumeroAlgarismosPin { get { return _NumeroAlgarismosPin; } set { _NumeroAlgarismosPin = value; } }

        [ParameterDescription("Plataforma de pagamentos")]
        public PlataformaPagamentosTipos PlataformaPagamentos { get { return _PlataformaPagamentos; } set { _PlataformaPagamentos = value; } }

        [ParameterDescription("Pode apagar o PIN")]
        public bool PodeApagarPin { get { return _PodeApagarPin; } set { _PodeApagarPin = value; } }

        /// <summary>
        /// Accepts any value without a range check, like every numeric setter here.
        /// </summary>
        [ParameterDescription("Biometria - Intervalo de leitura (ms)")]
        public int PoolingBio { get { return _PoolingBio; } set { _PoolingBio = value; } }

        [ParameterDescription("RGPD - Anos de histórico dos clientes")]
        public int RGPD_HistoricoClientes { get { return _RGPD_HistoricoClientes; } set { _RGPD_HistoricoClientes = value; } }

        [ParameterDescription("RGPD - Anos de histórico dos documentos")]
        public int RGPD_HistoricoDocumentos { get { return _RGPD_HistoricoDocumentos; } set { _RGPD_HistoricoDocumentos = value; } }

        [ParameterDescription("RGPD - Anos de histórico das pré-inscrições")]
        public int RGPD_HistoricoPreInscricoes { get { return _RGPD_HistoricoPreInscricoes; } set { _RGPD_HistoricoPreInscricoes = value; } }

        [ParameterDescription("RGPD - Anos de histórico dos utilizadores")]
        public int RGPD_HistoricoUtilizadores { get { return _RGPD_HistoricoUtilizadores; } set { _RGPD_HistoricoUtilizadores = value; } }

        [ParameterDescription("Actualizar os utilizadores dos terminais")]
        public bool RefreshUsersTerminal { get { return _RefreshUsersTerminal; } set { _RefreshUsersTerminal = value; } }

        [ParameterDescription("Cartões - Vários cartões por utilizador")]
        public QuabeLor.Business.Cartoes.MultiCartaoTipos MultiCartao { get { return _MultiCartao; } set { _MultiCartao = value; } }

        [ParameterDescription("Sistema usa pedido de autorização")]
        public bool SisteaUsaRequerAutorizacao { get { return _SisteaUsaRequerAutorizacao; } set { _SisteaUsaRequerAutorizacao = value; } }

        /// <summary>
        /// Only the V2 limit carries a ParameterDescription. TransferenciasCicloV1 keeps its own
        /// field and its own default of 100.
        /// </summary>
        [ParameterDescription("Transferências - Número máximo por ciclo")]
        public int TransferenciasCicloV2 { get { return _TransferenciasCicloV2; } set { _TransferenciasCicloV2 = value; } }
        public int TransferenciasCicloV1 { get { return _TransferenciasCicloV1; } set { _TransferenciasCicloV1 = value; } }

        [ParameterDescription("Endereço do SIGE Web")]
        public string UrlSIGEWeb { get { return _UrlSIGEWeb; } set { _UrlSIGEWeb = value ?? ""; } }

        [ParameterDescription("Usar o parque")]
        public bool UsaParque { get { return _UsaParque; } set { _UsaParque = value; } }

        [ParameterDescription("Modo de desenvolvimento")]
        public bool VisualStudio { get { return _VisualStudio; } set { _VisualStudio = value; } }

        [ParameterDescription("Número máximo de dígitos dos cartões")]
        public int CartaoMaxDigitos { get { return _CartaoMaxDigitos; } set { _CartaoMaxDigitos = value; } }

        [ParameterDescription("Permitir escolher factura na venda de cartões")]
        public bool PermitirEscolherFacturaVendaCartao { get { return _PermitirEscolherFacturaVendaCartao; } set { _PermitirEscolherFacturaVendaCartao = value; } }

        [ParameterDescription("Preço por classe de utilizador")]
        public bool PrecoPorClasseUtilizador { get { return _PrecoPorClasseUtilizador; } set { _PrecoPorClasseUtilizador = value; } }

        /// <summary>
        /// Each group from here on is created on first read and can be replaced through the setter.
        /// Assigning null only makes the next read build a new, empty group.
        /// </summary>
        [ParameterDescription("Gestor")]
        public Sige3GestorParameters Gestor { get { return _Gestor ?? (_Gestor = new Sige3GestorParameters()); } set { _Gestor = value; } }

        [ParameterDescription("Sistema")]
        public Sige3SistemaParameters Sistema { get { return _Sistema ?? (_Sistema = new Sige3SistemaParameters()); } set { _Sistema = value; } }

        [ParameterDescription("Refeitório")]
        public Sige3RefeitorioParameters Refeitorio { get { return _Refeitorio ?? (_Refeitorio = new Sige3RefeitorioParameters()); } set { _Refeitorio = value; } }

        [ParameterDescription("Facturação")]
        public Sige3FacturacaoParameters Facturacao { get { return _Facturacao ?? (_Facturacao = new Sige3FacturacaoParameters()); } set { _Facturacao = value; } }

        [ParameterDescription("Gestor de espaços")]
        public Sige3GestorEspacosParameters GestorEspacos { get { return _GestorEspacos ?? (_GestorEspacos = new Sige3GestorEspacosParameters()); } set { _GestorEspacos = value; } }

        [ParameterDescription("Multibanco")]
        public Sige3MultibancoParameters Multibanco { get { return _Multibanco ?? (_Multibanco = new Sige3MultibancoParameters()); } set { _Multibanco = value; } }
    }
}

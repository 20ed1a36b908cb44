/*
 * Gathers the settings for links to outside systems as plain properties over private fields,
 * grouped by a name prefix per system. They hold connection strings, addresses, user names and
 * passwords, folders, intervals in minutes, switches, a start date, ID lists and business entity
 * references. String setters replace null with an empty string, and the ID list setter replaces
 * null with a new empty list, so those getters never return null. Numbers, bools and the date are
 * stored exactly as given, and entity references may be null. No property reads another, so they
 * can be set in any order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    /// <summary>
    /// Os parâmetros das integrações com outros sistemas (ligações, endereços, credenciais e tempos de sincronização)
    /// que as importações, exportações e serviços lêem.
    /// </summary>
    public partial class MioIntegracoesParameters
    {
        /// <summary>
        /// Every string field starts empty, the same value its setter stores for null, so an unset
        /// setting and a cleared one cannot be told apart. Consumers have to test for an empty
        /// string, not for null.
        /// </summary>
        private string _APIADAutoriation = "";
        private string _APIADBaseUtilizadores = "";
        private string _APIADServer = "";
        /// <summary>
        /// Interval fields have no initializer, so they start at 0 minutes. Nothing here rejects 0
        /// or negative values.
        /// </summary>
        private int _APIADTempoUtilizadores;
        private string _BRATERIAURL = "";
        private string _BRATERIAUser = "";
        private string _BRATERIAPass = "";
        private string _CaminhoExportWPE = "";
        private string _CaminhoImportWPE = "";
        private string _CaminhoExportacaoFicheiroVending = "";
        private string _CodigoAgrupamento = "";
        private string _ConectStringSIGES = "";
        private string _ConectTordeLio = "";
        private string _ConectSigeExport = "";
        private string _ConectTr2000 = "";
        private string _DrarafenAplicacao = "";
        private string _DrarafenEmpresa = "";
        private string _DrarafenUser = "";
        private string _DrarafenPassword = "";
        private string _EPAConnectionString = "";
        private string _F3MCaminhoExportacao = "";
        private int _F3MCodigoDescritivo;
        private string _F3MCodigoDiario = "";
        private int _F3MInstituicaoDestino;
        private string _GURU_UALogin = "";
        private string _GURU_UAPass = "";
        private string _GURU_UAServer = "";
        /// <summary>
        /// Bool fields like this one have no initializer, so every switch in the class reads false
        /// until it is set to true.
        /// </summary>
        private bool _ImportarSerialAsDecimal;
        private bool _IntegracaoSIGAActiva;
        private string _UrlE360 = "";
        private string _UserNameE360 = "";
        private string _PasswordE360 = "";
        private string _PerfilE360 = "";
        private string _PrimaveraURL = "";
        private string _PrimaveraUser = "";
        private string _PrimaveraPass = "";
        private string _REAPAPIURL = "";
        private string _REAPTokenURL = "";
        private string _REAPClientID = "";
        private string _REAPClientSecret = "";
        private string _REAPScope = "";
        private bool _REAPIntegracaoAtiva;
        /// <summary>
        /// The start date gets a fixed default in its initializer, so a new instance holds that
        /// date rather than DateTime.MinValue.
        /// </summary>
        private DateTime _REAPDataInicial = new DateTime(2000, 1, 1);
        private string _SAPAssiduidade = "";
        private int _SAPAssiduidadeTempoUtilizadores;
        private string _SAPCaminhoExportacaoDocumentos = "";
        /// <summary>
        /// A 64-bit field with no initializer, so it holds 0 until assigned.
        /// </summary>
        private long _SAPLocalAssiduidade;
        private string _SAPLogin = "";
        private string _SAPPass = "";
        private string _SIGARRAServer = "";
        private bool _SIGARRASincronizaDocumentos;
        private int _SIGARRATempoDocumentos;
        private int _SIGARRATempoUtilizadores;
        private string _ImportSELVIRIAAccountsUrl = "";
        private string _ImportSELVIRIAAccountsApiKey = "";
        private bool _SyncNaoAlteraEscalao;
        /// <summary>
        /// Created with the instance, so it starts empty and never null. The REAPClasses setter
        /// swaps a null argument for a new empty list; any other list is kept as the one given.
        /// </summary>
        private List<long> _REAPClasses = new List<long>();
        /// <summary>
        /// Only a getter exposes this list, so callers cannot replace it and instead add or remove
        /// IDs on this same instance. It is never null.
        /// </summary>
        private List<long> _LocaisExportacao = new List<long>();

        /// <summary>
        /// Example: setting APIADAutoriation to null stores "", and reading it back returns "".
        /// </summary>
        [ParameterDescription("API AD - Autorização")]
        public string APIADAutoriation { get { return _APIADAutoriation; } set { _APIADAutoriation = value ?? ""; } }

        [ParameterDescription("API AD - Base dos utilizadores")]
        public string APIADBaseUtilizadores { get { return _APIADBaseUtilizadores; } set { _APIADBaseUtilizadores = value ?? ""; } }

        [ParameterDescription("API AD - Servidor")]
        public string APIADServer { get { return _APIADServer; } set { _APIADServer = value ?? ""; } }

        /// <summary>
        /// Whole minutes as an int. 0, the default, is kept as is.
        /// </summary>
        [ParameterDescription("API AD - Minutos entre sincronizações de utilizadores")]
        public int APIADTempoUtilizadores { get { return _APIADTempoUtilizadores; } set { _APIADTempoUtilizadores = value; } }

        [ParameterDescription("BRATERIA - Endereço")]
        public string BRATERIAURL { get { return _BRATERIAURL; } set { _BRATERIAURL = value ?? ""; } }

        [ParameterDescription("BRATERIA - Utilizador")]
        public string BRATERIAUser { get { return _BRATERIAUser; } set { _BRATERIAUser = value ?? ""; } }

        [ParameterDescription("BRATERIA - Palavra passe")]
        public string BRATERIAPass { get { return _BRATERIAPass; } set { _BRATERIAPass = value ?? ""; } }

        /// <summary>
        /// The export entries hold folder paths, while CaminhoImportWPE names a single file, per
        /// their descriptions. No path is checked for existence or created here.
        /// </summary>
        [ParameterDescription("WPE - Pasta de exportação")]
        public string CaminhoExportWPE { get { return _CaminhoExportWPE; } set { _CaminhoExportWPE = value ?? ""; } }

        [ParameterDescription("WPE - Ficheiro de importação")]
        public string CaminhoImportWPE { get { return _CaminhoImportWPE; } set { _CaminhoImportWPE = value ?? ""; } }

        [ParameterDescription("Vending - Pasta de exportação")]
        public string CaminhoExportacaoFicheiroVending { get { return _CaminhoExportacaoFicheiroVending; } set { _CaminhoExportacaoFicheiroVending = value ?? ""; } }

        [ParameterDescription("Código do agrupamento")]
        public string CodigoAgrupamento { get { return _CodigoAgrupamento; } set { _CodigoAgrupamento = value ?? ""; } }

        /// <summary>
        /// Connection strings are kept as opaque text; nothing here parses or opens them.
        /// </summary>
        [ParameterDescription("SIGES - Ligação")]
        public string ConectStringSIGES { get { return _ConectStringSIGES; } set { _ConectStringSIGES = value ?? ""; } }

        [ParameterDescription("TordeLio - Ligação")]
        public string ConectTordeLio { get { return _ConectTordeLio; } set { _ConectTordeLio = value ?? ""; } }

        [ParameterDescription("Ligação BDSigeExport")]
        public string ConectSigeExport { get { return _ConectSigeExport; } set { _ConectSigeExport = value ?? ""; } }

        [ParameterDescription("Tempo Real 2000 - Ligação")]
        public string ConectTr2000 { get { return _ConectTr2000; } set { _ConectTr2000 = value ?? ""; } }

        /// <summary>
        /// Application, company, user and password are four separate strings, each with its own
        /// null-to-empty rule, so a partly filled set is possible.
        /// </summary>
        [ParameterDescription("Drarafen - Aplicação")]
        public string DrarafenAplicacao { get { return _DrarafenAplicacao; } set { _DrarafenAplicacao = value ?? ""; } }

        [ParameterDescription("Drarafen - Empresa")]
        public string DrarafenEmpresa { get { return _DrarafenEmpresa; } set { _DrarafenEmpresa = value ?? ""; } }

        [ParameterDescription("Drarafen - Utilizador")]
        public string DrarafenUser { get { return _DrarafenUser; } set { _DrarafenUser = value ?? ""; } }

        [ParameterDescription("Drarafen - Palavra passe")]
        public string DrarafenPassword { get { return _DrarafenPassword; } set { _DrarafenPassword = value ?? ""; } }

        [ParameterDescription("EPA - Ligação")]
        public string EPAConnectionString { get { return _EPAConnectionString; } set { _EPAConnectionString = value ?? ""; } }

        [ParameterDescription("F3M - Pasta de exportação")]
        public string F3MCaminhoExportacao { get { return _F3MCaminhoExportacao; } set { _F3MCaminhoExportacao = value ?? ""; } }

        /// <summary>
        /// An int code with 0 as its default, stored unchecked. The string F3MCodigoDiario beside
        /// it follows the null-to-empty rule instead.
        /// </summary>
        [ParameterDescription("F3M - Código descritivo das linhas M")]
        public int F3MCodigoDescritivo { get { return _F3MCodigoDescritivo; } set { _F3MCodigoDescritivo = value; } }

        [ParameterDescription("F3M - Código do diário")]
        public string F3MCodigoDiario { get { return _F3MCodigoDiario; } set { _F3MCodigoDiario = value ?? ""; } }

        /// <summary>
        /// An int with 0 as its default; nothing here looks it up or validates it.
        /// </summary>
        [ParameterDescription("F3M - Instituição de destino")]
        public int F3MInstituicaoDestino { get { return _F3MInstituicaoDestino; } set { _F3MInstituicaoDestino = value; } }

        [ParameterDescription("GURU UA - Utilizador")]
        public string GURU_UALogin { get { return _GURU_UALogin; } set { _GURU_UALogin = value ?? ""; } }

        [ParameterDescription("GURU UA - Palavra passe")]
        public string GURU_UAPass { get { return _GURU_UAPass; } set { _GURU_UAPass = value ?? ""; } }

        [ParameterDescription("GURU UA - Servidor")]
        public string GURU_UAServer { get { return _GURU_UAServer; } set { _GURU_UAServer = value ?? ""; } }

        [ParameterDescription("Importar o número de série em decimal")]
        public bool ImportarSerialAsDecimal { get { return _ImportarSerialAsDecimal; } set { _ImportarSerialAsDecimal = value; } }

        [ParameterDescription("Integração SIGA activa")]
        public bool IntegracaoSIGAActiva { get { return _IntegracaoSIGAActiva; } set { _IntegracaoSIGAActiva = value; } }

        /// <summary>
        /// Address, user, password and profile are independent strings; nothing here checks that
        /// they are filled in together.
        /// </summary>
        [ParameterDescription("E360 - Endereço")]
        public string UrlE360 { get { return _UrlE360; } set { _UrlE360 = value ?? ""; } }

        [ParameterDescription("E360 - Utilizador")]
        public string UserNameE360 { get { return _UserNameE360; } set { _UserNameE360 = value ?? ""; } }

        [ParameterDescription("E360 - Palavra passe")]
        public string PasswordE360 { get { return _PasswordE360; } set { _PasswordE360 = value ?? ""; } }

        [ParameterDescription("E360 - Perfil")]
        public string PerfilE360 { get { return _PerfilE360; } set { _PerfilE360 = value ?? ""; } }

        [ParameterDescription("Primavera - Endereço")]
        public string PrimaveraURL { get { return _PrimaveraURL; } set { _PrimaveraURL = value ?? ""; } }

        [ParameterDescription("Primavera - Utilizador")]
        public string PrimaveraUser { get { return _PrimaveraUser; } set { _PrimaveraUser = value ?? ""; } }

        [ParameterDescription("Primavera - Palavra passe")]
        public string PrimaveraPass { get { return _PrimaveraPass; } set { _PrimaveraPass = value ?? ""; } }

        /// <summary>
        /// Two separate addresses are kept, one for the API calls and one for obtaining the token,
        /// alongside the client ID, secret and scope strings.
        /// </summary>
        [ParameterDescription("REAP - Endereço da API")]
        public string REAPAPIURL { get { return _REAPAPIURL; } set { _REAPAPIURL = value ?? ""; } }

        [ParameterDescription("REAP - Endereço do token")]
        public string REAPTokenURL { get { return _REAPTokenURL; } set { _REAPTokenURL = value ?? ""; } }

        [ParameterDescription("REAP - Cliente")]
        public string REAPClientID { get { return _REAPClientID; } set { _REAPClientID = value ?? ""; } }

        [ParameterDescription("REAP - Segredo do cliente")]
        public string REAPClientSecret { get { return _REAPClientSecret; } set { _REAPClientSecret = value ?? ""; } }

        [ParameterDescription("REAP - Âmbito")]
        public string REAPScope { get { return _REAPScope; } set { _REAPScope = value ?? ""; } }

        /// <summary>
        /// The active switch and the start date below are separate values; setting one never
        /// changes the other.
        /// </summary>
        [ParameterDescription("REAP - Integração activa")]
        public bool REAPIntegracaoAtiva { get { return _REAPIntegracaoAtiva; } set { _REAPIntegracaoAtiva = value; } }

        /// <summary>
        /// The setter takes any DateTime, including DateTime.MinValue, and replaces the default
        /// from the initializer.
        /// </summary>
        [ParameterDescription("REAP - Data inicial")]
        public DateTime REAPDataInicial { get { return _REAPDataInicial; } set { _REAPDataInicial = value; } }

        [ParameterDescription("SAP - Endereço da assiduidade")]
        public string SAPAssiduidade { get { return _SAPAssiduidade; } set { _SAPAssiduidade = value ?? ""; } }

        [ParameterDescription("SAP - Minutos entre envios de assiduidade")]
        public int SAPAssiduidadeTempoUtilizadores { get { return _SAPAssiduidadeTempoUtilizadores; } set { _SAPAssiduidadeTempoUtilizadores = value; } }

        [ParameterDescription("SAP - Pasta de exportação dos documentos")]
        public string SAPCaminhoExportacaoDocumentos { get { return _SAPCaminhoExportacaoDocumentos; } set { _SAPCaminhoExportacaoDocumentos = value ?? ""; } }

        /// <summary>
        /// Stored as a long with 0 as its default and no range check.
        /// </summary>
        [ParameterDescription("SAP - Local da assiduidade")]
        public long SAPLocalAssiduidade { get { return _SAPLocalAssiduidade; } set { _SAPLocalAssiduidade = value; } }

        [ParameterDescription("SAP - Utilizador")]
        public string SAPLogin { get { return _SAPLogin; } set { _SAPLogin = value ?? ""; } }

        [ParameterDescription("SAP - Palavra passe")]
        public string SAPPass { get { return _SAPPass; } set { _SAPPass = value ?? ""; } }

        [ParameterDescription("SIGARRA - Servidor")]
        public string SIGARRAServer { get { return _SIGARRAServer; } set { _SIGARRAServer = value ?? ""; } }

        /// <summary>
        /// The document switch and the two minute intervals are independent values; nothing here
        /// ties the intervals to the switch.
        /// </summary>
        [ParameterDescription("SIGARRA - Sincroniza documentos")]
        public bool SIGARRASincronizaDocumentos { get { return _SIGARRASincronizaDocumentos; } set { _SIGARRASincronizaDocumentos = value; } }

        [ParameterDescription("SIGARRA - Minutos entre sincronizações de documentos")]
        public int SIGARRATempoDocumentos { get { return _SIGARRATempoDocumentos; } set { _SIGARRATempoDocumentos = value; } }

        [ParameterDescription("SIGARRA - Minutos entre sincronizações de utilizadores")]
        public int SIGARRATempoUtilizadores { get { return _SIGARRATempoUtilizadores; } set { _SIGARRATempoUtilizadores = value; } }

        /// <summary>
        /// The address and the key for this service live in two unrelated strings, each defaulting
        /// to "".
        /// </summary>
        [ParameterDescription("URL do serviço SELVIRIA")]
        public string ImportSELVIRIAAccountsUrl { get { return _ImportSELVIRIAAccountsUrl; } set { _ImportSELVIRIAAccountsUrl = value ?? ""; } }

        /// <summary>
        /// Only the description calls this a key. It is an ordinary string with the same
        /// null-to-empty setter.
        /// </summary>
        [ParameterDescription("Chave de autenticação API")]
        public string ImportSELVIRIAAccountsApiKey { get { return _ImportSELVIRIAAccountsApiKey; } set { _ImportSELVIRIAAccountsApiKey = value ?? ""; } }

        [ParameterDescription("Sincronização não altera o escalão")]
        public bool SyncNaoAlteraEscalao { get { return _SyncNaoAlteraEscalao; } set { _SyncNaoAlteraEscalao = value; } }

        /// <summary>
        /// REAP - as classes de utilizador (refUtilizadorClasse) abrangidas: um valor (o ID da classe) por cada uma.
        /// </summary>
        [ParameterDescription("REAP - Classes de utilizador")]
        public List<long> REAPClasses { get { return _REAPClasses; } set { _REAPClasses = value ?? new List<long>(); } }

        /// <summary>
        /// WPE - os pontos de acesso (refPontoAcesso) cujos registos são exportados; vazia, nada se exporta.
        /// </summary>
        public List<long> LocaisExportacao { get { return _LocaisExportacao; } }

        /// <summary>
        /// Entity references have no initializer and no null check in their setters. Each is null
        /// until assigned and can be set back to null, with no empty default.
        /// </summary>
        private ModoPagamento _REAPModoPagamento;
        private Plano _REAPPlanoCaixa;
        private TipoDocumentoSerie _REAPSerieCarregamento;
        private Utilizador _UtilizadorFacturaMensal;
        private PlanoProfile _PerfilFinanceiroDefaultIntegracao;

        /// <summary>
        /// Holds the object as given; readers must check for null before using it.
        /// </summary>
        [ParameterDescription("REAP - Modo de pagamento")]
        public ModoPagamento REAPModoPagamento { get { return _REAPModoPagamento; } set { _REAPModoPagamento = value; } }

        [ParameterDescription("REAP - Caixa")]
        public Plano REAPPlanoCaixa { get { return _REAPPlanoCaixa; } set { _REAPPlanoCaixa = value; } }

        [ParameterDescription("REAP - Série dos carregamentos")]
        public TipoDocumentoSerie REAPSerieCarregamento { get { return _REAPSerieCarregamento; } set { _REAPSerieCarregamento = value; } }

        /// <summary>
        /// Same rule as the other references: null until assigned.
        /// </summary>
        [ParameterDescription("Utilizador da factura mensal")]
        public Utilizador UtilizadorFacturaMensal { get { return _UtilizadorFacturaMensal; } set { _UtilizadorFacturaMensal = value; } }

        /// <summary>
        /// Null until assigned, like every entity reference in this class.
        /// </summary>
        [ParameterDescription("Perfil financeiro por omissão das integrações")]
        public PlanoProfile PerfilFinanceiroDefaultIntegracao { get { return _PerfilFinanceiroDefaultIntegracao; } set { _PerfilFinanceiroDefaultIntegracao = value; } }
    }
}

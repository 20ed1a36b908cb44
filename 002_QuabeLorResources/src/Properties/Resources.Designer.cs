using System.Reflection;

namespace QuabeLor.Resources.Properties
{
    /// <summary>
    ///   Uma classe de recurso com tipo forte, para procurar cadeias de carateres localizadas, etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder.
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um membro, edite o ficheiro .ResX e execute novamente o ResGen
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Obfuscation(Exclude=true, ApplyToMembers=true)]
    public class Resources
    {
        #region *** Resource Manager Instance ***

        private static MioResourceManager _resourceManager;

        /// <summary>
        ///   Returns the cached MioResourceManager instance used by this
        ///   class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static MioResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(_resourceManager, null))
                {
                    lock (InternalSyncObject)
                    {
                        if (ReferenceEquals(_resourceManager, null))
                        {
                            _resourceManager = new MioResourceManager("QuabeLor.Resources.Properties.Resources", typeof(Resources).Assembly);
                        }
                    }
                }
                return _resourceManager;
            }
        }
        #endregion
        
        #region *** Internal Sync object ***

        private static object _internalSyncObject;

        /// <summary>
        ///   Internal use only. This is used to synchronize the calls for the class.
        /// </summary>
        public static object InternalSyncObject
        {
            get
            {
                if (ReferenceEquals(_internalSyncObject, null))
                {
                    System.Threading.Interlocked.CompareExchange(
                        ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
        #endregion
        
        #region *** Culture ***

        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos, que utilizam esta classe de recurso com tipo forte.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return _resourceCulture; }
            set { _resourceCulture = value; }
        }
        #endregion

        #region Resource Name Container

        /// <summary>
        ///   Container with all resource names for this class.
        /// </summary>
        public class ResourceNames
        {
            public const string BioTerminais = "BioTerminais";
            public const string icon_horario1 = "icon_horario1";
            public const string icon_calendar1 = "icon_calendar1";
            public const string edificio = "edificio";
            public const string _1downarrow1 = "_1downarrow1";
            public const string AboutFact = "AboutFact";
            public const string AddDesenhos = "AddDesenhos";
            public const string AddGrupos = "AddGrupos";
            public const string adicionar_artigo = "adicionar_artigo";
            public const string adicionar_pontos = "adicionar_pontos";
            public const string AgendaAssistente = "AgendaAssistente";
            public const string ajax_loader = "ajax_loader";
            public const string alt_ponto_acesso = "alt_ponto_acesso";
            public const string alterar_estado = "alterar_estado";
            public const string Alterarpropriedades = "Alterarpropriedades";
            public const string Alterarpropriedades_ref = "Alterarpropriedades_ref";
            public const string aluno = "aluno";
            public const string aluno2 = "aluno2";
            public const string anos = "anos";
            public const string anular_confir = "anular_confir";
            public const string Aplicacoes = "Aplicacoes";
            public const string AssistenteEscaloes = "AssistenteEscaloes";
            public const string Biometria = "Biometria";
            public const string Bus = "Bus";
            public const string Busentrar = "Busentrar";
            public const string BusMobile = "BusMobile";
            public const string BusParagem = "BusParagem";
            public const string BusPercurso = "BusPercurso";
            public const string Bussair = "Bussair";
            public const string BusVolta = "BusVolta";
            public const string CaixaTexto = "CaixaTexto";
            public const string Cancel = "Cancel";
            public const string candle = "candle";
            public const string Carregamento = "Carregamento";
            public const string CartaoCidadao_ = "CartaoCidadao_";
            public const string CartaoRF = "CartaoRF";
            public const string CC_2 = "CC_2";
            public const string CC_cópia = "CC_cópia";
            public const string Clientes = "Clientes";
            public const string IconExtornar = "IconExtornar";
            public const string ComAcessoIn = "ComAcessoIn";
            public const string ComAcessoIn1 = "ComAcessoIn1";
            public const string ComAcessoOut = "ComAcessoOut";
            public const string ComAcessoOut1 = "ComAcessoOut1";
            public const string confirmar = "confirmar";
            public const string Consulta = "Consulta";
            public const string ContaCorrente = "ContaCorrente";
            public const string ContaCorrente_criar = "ContaCorrente_criar";
            public const string ContaCorrente_gerar = "ContaCorrente_gerar";
            public const string converter_pontos = "converter_pontos";
            public const string DBMANAGER = "DBMANAGER";
            public const string DBMANAGERLOGIN = "DBMANAGERLOGIN";
            public const string Default = "Default";
            public const string defaultIcon = "defaultIcon";
            public const string delete = "delete";
            public const string Dependentes = "Dependentes";
            public const string dependentesporteiro = "dependentesporteiro";
            public const string detalhe_insc = "detalhe_insc";
            public const string devolver_caucao_conta = "devolver_caucao_conta";
            public const string devolver_caucao_dinheiro = "devolver_caucao_dinheiro";
            public const string disciplina = "disciplina";
            public const string documento = "documento";
            public const string Documento_novo = "Documento_novo";
            public const string Documento_transferir = "Documento_transferir";
            public const string Down = "Down";
            public const string Edit = "Edit";
            public const string editar = "editar";
            public const string eliminar = "eliminar";
            public const string EntradaProdutos = "EntradaProdutos";
            public const string Escaloes = "Escaloes";
            public const string Espacamento = "Espacamento";
            public const string Expand = "Expand";
            public const string FACTURACAOICON = "FACTURACAOICON";
            public const string faltas = "faltas";
            public const string fato = "fato";
            public const string faturar_caucao = "faturar_caucao";
            public const string find = "find";
            public const string Fornecedores = "Fornecedores";
            public const string foto_defeito = "foto_defeito";
            public const string fotoautocarrodefault = "fotoautocarrodefault";
            public const string fotos_candle = "fotos_candle";
            public const string fotos_message = "fotos_message";
            public const string fotos_multa = "fotos_multa";
            public const string funcionario = "funcionario";
            public const string gest_esp = "gest_esp";
            public const string GEST_ESPACOS = "GEST_ESPACOS";
            public const string GESTORBG = "GESTORBG";
            public const string GESTORICON = "GESTORICON";
            public const string GESTORLOGIN = "GESTORLOGIN";
            public const string Grupo = "Grupo";
            public const string GrupoCampos = "GrupoCampos";
            public const string GrupoLista = "GrupoLista";
            public const string GrupoTotais = "GrupoTotais";
            public const string hardware = "hardware";
            public const string Help = "Help";
            public const string Horario = "Horario";
            public const string icon_abort = "icon_abort";
            public const string icon_abrir_gaveta = "icon_abrir_gaveta";
            public const string icon_acesso = "icon_acesso";
            public const string icon_aniversario = "icon_aniversario";
            public const string icon_aniversario1 = "icon_aniversario1";
            public const string icon_automatico = "icon_automatico";
            public const string icon_cartao_libertar = "icon_cartao_libertar";
            public const string icon_cartao_substituir = "icon_cartao_substituir";
            public const string icon_computador = "icon_computador";
            public const string icon_configurar = "icon_configurar";
            public const string icon_Confirmar_fundo = "icon_Confirmar_fundo";
            public const string icon_contas = "icon_contas";
            public const string icon_Database = "icon_Database";
            public const string icon_database_actualiza = "icon_database_actualiza";
            public const string icon_database_backup = "icon_database_backup";
            public const string icon_database_restore = "icon_database_restore";
            public const string icon_delete = "icon_delete";
            public const string icon_edit = "icon_edit";
            public const string icon_empty = "icon_empty";
            public const string icon_expand = "icon_expand";
            public const string icon_exportar = "icon_exportar";
            public const string icon_fecho = "icon_fecho";
            public const string icon_help = "icon_help";
            public const string icon_history = "icon_history";
            public const string icon_horario_defenir = "icon_horario_defenir";
            public const string icon_ignore = "icon_ignore";
            public const string icon_importar = "icon_importar";
            public const string icon_imprimir = "icon_imprimir";
            public const string icon_imprimir_confi = "icon_imprimir_confi";
            public const string icon_insert = "icon_insert";
            public const string icon_linha_add = "icon_linha_add";
            public const string icon_lock = "icon_lock";
            public const string icon_mao = "icon_mao";
            public const string icon_msg_about = "icon_msg_about";
            public const string icon_msg_error = "icon_msg_error";
            public const string icon_msg_fecho = "icon_msg_fecho";
            public const string icon_msg_help = "icon_msg_help";
            public const string icon_msg_information = "icon_msg_information";
            public const string icon_msg_stop = "icon_msg_stop";
            public const string icon_msg_warning = "icon_msg_warning";
            public const string icon_multa = "icon_multa";
            public const string icon_no = "icon_no";
            public const string icon_ok = "icon_ok";
            public const string icon_operador = "icon_operador";
            public const string icon_pasta = "icon_pasta";
            public const string icon_porteiro = "icon_porteiro";
            public const string icon_refeicao_multa = "icon_refeicao_multa";
            public const string icon_refeicoes_anular = "icon_refeicoes_anular";
            public const string icon_refeicoes_consumo = "icon_refeicoes_consumo";
            public const string icon_refeicoes_web = "icon_refeicoes_web";
            public const string icon_relatorio = "icon_relatorio";
            public const string icon_retry = "icon_retry";
            public const string icon_save = "icon_save";
            public const string icon_struct_hide_collapsed = "icon_struct_hide_collapsed";
            public const string alarmclock = "alarmclock";
            public const string Dashboard_icone_Gestor_01 = "Dashboard_icone_Gestor_01";
            public const string entidade = "entidade";
            public const string icon_user1 = "icon_user1";
            public const string icon_yes = "icon_yes";
            public const string IconContaArtigosApoio = "IconContaArtigosApoio";
            public const string IconContaLivros = "IconContaLivros";
            public const string IconContaSubsidiada = "IconContaSubsidiada";
            public const string icone_rel_refei = "icone_rel_refei";
            public const string Icone_Seguranca = "Icone_Seguranca";
            public const string imprimir_carta = "imprimir_carta";
            public const string Insert = "Insert";
            public const string Left = "Left";
            public const string LevantamentoAdultosAutorizados = "LevantamentoAdultosAutorizados";
            public const string limpar_renovar_inscr = "limpar_renovar_inscr";
            public const string Linha = "Linha";
            public const string ListagemZ = "ListagemZ";
            public const string LivroCE = "LivroCE";
            public const string LivroE = "LivroE";
            public const string LivroEntrega = "LivroEntrega";
            public const string lock_open = "lock_open";
            public const string lock1 = "lock1";
            public const string LockOpen = "LockOpen";
            public const string loginautocarro = "loginautocarro";
            public const string logindb = "logindb";
            public const string loginesp = "loginesp";
            public const string loginfac = "loginfac";
            public const string loginONDE = "loginONDE";
            public const string loginpor = "loginpor";
            public const string loginpos = "loginpos";
            public const string loginref = "loginref";
            public const string MB = "MB";
            public const string MB_Indisponivel = "MB_Indisponivel";
            public const string medico = "medico";
            public const string MensagemApagar = "MensagemApagar";
            public const string MensagemEnviar = "MensagemEnviar";
            public const string MensagemLer = "MensagemLer";
            public const string MensagemNova = "MensagemNova";
            public const string MensagensEnviada = "MensagensEnviada";
            public const string MensagensLida = "MensagensLida";
            public const string MensagensNovaRecebida = "MensagensNovaRecebida";
            public const string MensagensRecebida = "MensagensRecebida";
            public const string message = "message";
            public const string QUABELOR_pintas = "QUABELOR_pintas";
            public const string MioLogo = "MioLogo";
            public const string moneyCoin001 = "moneyCoin001";
            public const string moneyCoin002 = "moneyCoin002";
            public const string moneyCoin005 = "moneyCoin005";
            public const string moneyCoin010 = "moneyCoin010";
            public const string moneyCoin020 = "moneyCoin020";
            public const string moneyCoin050 = "moneyCoin050";
            public const string moneyCoin100 = "moneyCoin100";
            public const string moneyCoin200 = "moneyCoin200";
            public const string moneyNote10 = "moneyNote10";
            public const string moneyNote20 = "moneyNote20";
            public const string moneyNote5 = "moneyNote5";
            public const string Motorista = "Motorista";
            public const string Multibanco = "Multibanco";
            public const string navigate_left = "navigate_left";
            public const string navigate_right = "navigate_right";
            public const string no = "no";
            public const string notas = "notas";
            public const string Ok = "Ok";
            public const string ONDEICON = "ONDEICON";
            public const string pagamento_caucao = "pagamento_caucao";
            public const string PaginaCabecalho = "PaginaCabecalho";
            public const string PeriodosFerias = "PeriodosFerias";
            public const string perm_acesso = "perm_acesso";
            public const string perm_refeic = "perm_refeic";
            public const string pessoa_default = "pessoa_default";
            public const string placas = "placas";
            public const string PlacasGrupo = "PlacasGrupo";
            public const string PlanoContas = "PlanoContas";
            public const string pontos = "pontos";
            public const string Porteiro_Entrada = "Porteiro_Entrada";
            public const string Porteiro_Saida = "Porteiro_Saida";
            public const string PORTEIROICON = "PORTEIROICON";
            public const string POS = "POS";
            public const string POSBG = "POSBG";
            public const string POSBotaoDefault = "POSBotaoDefault";
            public const string POSBotaoVerdeEscuro = "POSBotaoVerdeEscuro";
            public const string POSButtonDarkBlue = "POSButtonDarkBlue";
            public const string POSButtonLightBlue = "POSButtonLightBlue";
            public const string POSButtonRed = "POSButtonRed";
            public const string POSButtons = "POSButtons";
            public const string POSButtonsBuyList = "POSButtonsBuyList";
            public const string POSButtonsCancelBuy = "POSButtonsCancelBuy";
            public const string POSDiasFimSemana = "POSDiasFimSemana";
            public const string POSDiasFimSemanaOff = "POSDiasFimSemanaOff";
            public const string POSDiasFimSemanaOn = "POSDiasFimSemanaOn";
            public const string POSDiasSemana = "POSDiasSemana";
            public const string POSDiasSemanaOff = "POSDiasSemanaOff";
            public const string POSDiasSemanaOn = "POSDiasSemanaOn";
            public const string POSICON = "POSICON";
            public const string POSkioskfundo = "POSkioskfundo";
            public const string POSkioskfundopin = "POSkioskfundopin";
            public const string POSManualBG = "POSManualBG";
            public const string POSPageTitleBG = "POSPageTitleBG";
            public const string POSPageTitleBG2 = "POSPageTitleBG2";
            public const string POSRefeicoes = "POSRefeicoes";
            public const string POSScrollDown = "POSScrollDown";
            public const string POSScrollLeft = "POSScrollLeft";
            public const string POSScrollRight = "POSScrollRight";
            public const string POSScrollUp = "POSScrollUp";
            public const string produto = "produto";
            public const string professor = "professor";
            public const string professor2 = "professor2";
            public const string Professores = "Professores";
            public const string prop_gerais = "prop_gerais";
            public const string Refeicoes = "Refeicoes";
            public const string REFEITORIOICON = "REFEITORIOICON";
            public const string RegionalSettings = "RegionalSettings";
            public const string relatorio = "relatorio";
            public const string RelatorioCabecalho = "RelatorioCabecalho";
            public const string RelatorioRodape = "RelatorioRodape";
            public const string RelatorioTipo = "RelatorioTipo";
            public const string renovar_inscr = "renovar_inscr";
            public const string RetornarSaldo = "RetornarSaldo";
            public const string Right = "Right";
            public const string RodaAlimentos = "RodaAlimentos";
            public const string saidas_autori = "saidas_autori";
            public const string SaidasAutorizadas = "SaidasAutorizadas";
            public const string Salas = "Salas";
            public const string save = "save";
            public const string Seguranca = "Seguranca";
            public const string Seleccionar = "Seleccionar";
            public const string SelectAllNone = "SelectAllNone";
            public const string SemAcesso = "SemAcesso";
            public const string SemAcessoIn = "SemAcessoIn";
            public const string SemAcessoOut = "SemAcessoOut";
            public const string SPLASHAUTOCARRO = "SPLASHAUTOCARRO";
            public const string SPLASHDBMANAGER = "SPLASHDBMANAGER";
            public const string SPLASHFACTURACAO = "SPLASHFACTURACAO";
            public const string SPLASHGESTOR = "SPLASHGESTOR";
            public const string SPLASHOCORRENCIAS = "SPLASHOCORRENCIAS";
            public const string SPLASHONDE = "SPLASHONDE";
            public const string SPLASHONDE1 = "SPLASHONDE1";
            public const string SPLASHPORTEIRO = "SPLASHPORTEIRO";
            public const string SPLASHPOS = "SPLASHPOS";
            public const string SPLASHREFEITORIO = "SPLASHREFEITORIO";
            public const string stopwatch_run = "stopwatch_run";
            public const string SubRelatorio = "SubRelatorio";
            public const string Suspensoes = "Suspensoes";
            public const string Terminais = "Terminais";
            public const string Traducoes = "Traducoes";
            public const string turma = "turma";
            public const string turma_edita = "turma_edita";
            public const string turma_horario = "turma_horario";
            public const string turmas_grupos = "turmas_grupos";
            public const string Up = "Up";
            public const string up_256 = "up_256";
            public const string Upload = "Upload";
            public const string Utilizadores = "Utilizadores";
            public const string utilizadores_editar = "utilizadores_editar";
            public const string utilizadoresPesquisa = "utilizadoresPesquisa";
            public const string web = "web";
            public const string Yes = "Yes";
            
            public ResourceNames()
            {
            }
        }
        #endregion

        #region Images/Bitmaps

        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap _1downarrow1 {
            get {
                object obj = ResourceManager.GetObject("_1downarrow1", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap AboutFact {
            get {
                object obj = ResourceManager.GetObject("AboutFact", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap ajax_loader {
            get {
                object obj = ResourceManager.GetObject("ajax_loader", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap CC_2 {
            get {
                object obj = ResourceManager.GetObject("CC_2", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap Consulta {
            get {
                object obj = ResourceManager.GetObject("Consulta", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap Default {
            get {
                object obj = ResourceManager.GetObject("Default", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap DBMANAGERLOGIN {
            get {
                object obj = ResourceManager.GetObject("DBMANAGERLOGIN", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap Expand {
            get {
                object obj = ResourceManager.GetObject("Expand", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap foto_defeito {
            get {
                object obj = ResourceManager.GetObject("foto_defeito", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap fotoautocarrodefault {
            get {
                object obj = ResourceManager.GetObject("fotoautocarrodefault", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap gest_esp {
            get {
                object obj = ResourceManager.GetObject("gest_esp", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap GESTORBG {
            get {
                object obj = ResourceManager.GetObject("GESTORBG", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap GESTORLOGIN {
            get {
                object obj = ResourceManager.GetObject("GESTORLOGIN", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap icon_expand {
            get {
                object obj = ResourceManager.GetObject("icon_expand", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap icon_struct_hide_collapsed {
            get {
                object obj = ResourceManager.GetObject("icon_struct_hide_collapsed", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap icone_rel_refei {
            get {
                object obj = ResourceManager.GetObject("icone_rel_refei", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginautocarro {
            get {
                object obj = ResourceManager.GetObject("loginautocarro", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap logindb {
            get {
                object obj = ResourceManager.GetObject("logindb", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginesp {
            get {
                object obj = ResourceManager.GetObject("loginesp", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginfac {
            get {
                object obj = ResourceManager.GetObject("loginfac", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginONDE {
            get {
                object obj = ResourceManager.GetObject("loginONDE", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginpor {
            get {
                object obj = ResourceManager.GetObject("loginpor", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginpos {
            get {
                object obj = ResourceManager.GetObject("loginpos", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap loginref {
            get {
                object obj = ResourceManager.GetObject("loginref", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap MB {
            get {
                object obj = ResourceManager.GetObject("MB", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap MB_Indisponivel {
            get {
                object obj = ResourceManager.GetObject("MB_Indisponivel", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap QUABELOR_pintas {
            get {
                object obj = ResourceManager.GetObject("QUABELOR_pintas", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap MioLogo {
            get {
                object obj = ResourceManager.GetObject("MioLogo", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin001 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin001", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin002 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin002", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin005 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin005", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin010 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin010", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin020 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin020", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin050 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin050", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin100 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin100", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyCoin200 {
            get {
                object obj = ResourceManager.GetObject("moneyCoin200", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyNote10 {
            get {
                object obj = ResourceManager.GetObject("moneyNote10", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyNote20 {
            get {
                object obj = ResourceManager.GetObject("moneyNote20", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap moneyNote5 {
            get {
                object obj = ResourceManager.GetObject("moneyNote5", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POS {
            get {
                object obj = ResourceManager.GetObject("POS", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSBG {
            get {
                object obj = ResourceManager.GetObject("POSBG", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSBotaoDefault {
            get {
                object obj = ResourceManager.GetObject("POSBotaoDefault", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSBotaoVerdeEscuro {
            get {
                object obj = ResourceManager.GetObject("POSBotaoVerdeEscuro", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSButtonDarkBlue {
            get {
                object obj = ResourceManager.GetObject("POSButtonDarkBlue", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSButtonLightBlue {
            get {
                object obj = ResourceManager.GetObject("POSButtonLightBlue", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSButtonRed {
            get {
                object obj = ResourceManager.GetObject("POSButtonRed", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSButtons {
            get {
                object obj = ResourceManager.GetObject("POSButtons", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSButtonsBuyList {
            get {
                object obj = ResourceManager.GetObject("POSButtonsBuyList", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSButtonsCancelBuy {
            get {
                object obj = ResourceManager.GetObject("POSButtonsCancelBuy", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSDiasFimSemana {
            get {
                object obj = ResourceManager.GetObject("POSDiasFimSemana", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSDiasFimSemanaOff {
            get {
                object obj = ResourceManager.GetObject("POSDiasFimSemanaOff", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSDiasFimSemanaOn {
            get {
                object obj = ResourceManager.GetObject("POSDiasFimSemanaOn", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSDiasSemana {
            get {
                object obj = ResourceManager.GetObject("POSDiasSemana", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSDiasSemanaOff {
            get {
                object obj = ResourceManager.GetObject("POSDiasSemanaOff", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSDiasSemanaOn {
            get {
                object obj = ResourceManager.GetObject("POSDiasSemanaOn", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSkioskfundo {
            get {
                object obj = ResourceManager.GetObject("POSkioskfundo", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSkioskfundopin {
            get {
                object obj = ResourceManager.GetObject("POSkioskfundopin", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSManualBG {
            get {
                object obj = ResourceManager.GetObject("POSManualBG", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSPageTitleBG {
            get {
                object obj = ResourceManager.GetObject("POSPageTitleBG", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSPageTitleBG2 {
            get {
                object obj = ResourceManager.GetObject("POSPageTitleBG2", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSRefeicoes {
            get {
                object obj = ResourceManager.GetObject("POSRefeicoes", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSScrollDown {
            get {
                object obj = ResourceManager.GetObject("POSScrollDown", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSScrollLeft {
            get {
                object obj = ResourceManager.GetObject("POSScrollLeft", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSScrollRight {
            get {
                object obj = ResourceManager.GetObject("POSScrollRight", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap POSScrollUp {
            get {
                object obj = ResourceManager.GetObject("POSScrollUp", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap RodaAlimentos {
            get {
                object obj = ResourceManager.GetObject("RodaAlimentos", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHAUTOCARRO {
            get {
                object obj = ResourceManager.GetObject("SPLASHAUTOCARRO", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHDBMANAGER {
            get {
                object obj = ResourceManager.GetObject("SPLASHDBMANAGER", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHFACTURACAO {
            get {
                object obj = ResourceManager.GetObject("SPLASHFACTURACAO", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHGESTOR {
            get {
                object obj = ResourceManager.GetObject("SPLASHGESTOR", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHOCORRENCIAS {
            get {
                object obj = ResourceManager.GetObject("SPLASHOCORRENCIAS", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHONDE {
            get {
                object obj = ResourceManager.GetObject("SPLASHONDE", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHONDE1 {
            get {
                object obj = ResourceManager.GetObject("SPLASHONDE1", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHPORTEIRO {
            get {
                object obj = ResourceManager.GetObject("SPLASHPORTEIRO", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHPOS {
            get {
                object obj = ResourceManager.GetObject("SPLASHPOS", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap SPLASHREFEITORIO {
            get {
                object obj = ResourceManager.GetObject("SPLASHREFEITORIO", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap up_256 {
            get {
                object obj = ResourceManager.GetObject("up_256", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Bitmap localizado, similar a (Bitmap).
        /// </summary>
        public static global::System.Drawing.Bitmap Upload {
            get {
                object obj = ResourceManager.GetObject("Upload", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        #endregion
        #region Icons

        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon AddDesenhos {
            get {
                object obj = ResourceManager.GetObject("AddDesenhos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon AddGrupos {
            get {
                object obj = ResourceManager.GetObject("AddGrupos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon adicionar_artigo {
            get {
                object obj = ResourceManager.GetObject("adicionar_artigo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon adicionar_pontos {
            get {
                object obj = ResourceManager.GetObject("adicionar_pontos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon AgendaAssistente {
            get {
                object obj = ResourceManager.GetObject("AgendaAssistente", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon alt_ponto_acesso {
            get {
                object obj = ResourceManager.GetObject("alt_ponto_acesso", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon alterar_estado {
            get {
                object obj = ResourceManager.GetObject("alterar_estado", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Alterarpropriedades {
            get {
                object obj = ResourceManager.GetObject("Alterarpropriedades", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Alterarpropriedades_ref {
            get {
                object obj = ResourceManager.GetObject("Alterarpropriedades_ref", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon aluno {
            get {
                object obj = ResourceManager.GetObject("aluno", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon aluno2 {
            get {
                object obj = ResourceManager.GetObject("aluno2", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon anos {
            get {
                object obj = ResourceManager.GetObject("anos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon anular_confir {
            get {
                object obj = ResourceManager.GetObject("anular_confir", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Aplicacoes {
            get {
                object obj = ResourceManager.GetObject("Aplicacoes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon AssistenteEscaloes {
            get {
                object obj = ResourceManager.GetObject("AssistenteEscaloes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Biometria {
            get {
                object obj = ResourceManager.GetObject("Biometria", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Bus {
            get {
                object obj = ResourceManager.GetObject("Bus", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Busentrar {
            get {
                object obj = ResourceManager.GetObject("Busentrar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon BusMobile {
            get {
                object obj = ResourceManager.GetObject("BusMobile", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon BusParagem {
            get {
                object obj = ResourceManager.GetObject("BusParagem", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon BusPercurso {
            get {
                object obj = ResourceManager.GetObject("BusPercurso", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Bussair {
            get {
                object obj = ResourceManager.GetObject("Bussair", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon BusVolta {
            get {
                object obj = ResourceManager.GetObject("BusVolta", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon CaixaTexto {
            get {
                object obj = ResourceManager.GetObject("CaixaTexto", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon candle {
            get {
                object obj = ResourceManager.GetObject("candle", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Carregamento {
            get {
                object obj = ResourceManager.GetObject("Carregamento", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon CartaoCidadao_ {
            get {
                object obj = ResourceManager.GetObject("CartaoCidadao_", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon CartaoRF {
            get {
                object obj = ResourceManager.GetObject("CartaoRF", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon CC_cópia {
            get {
                object obj = ResourceManager.GetObject("CC_cópia", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Clientes {
            get {
                object obj = ResourceManager.GetObject("Clientes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon IconExtornar {
            get {
                object obj = ResourceManager.GetObject("IconExtornar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ComAcessoIn {
            get {
                object obj = ResourceManager.GetObject("ComAcessoIn", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ComAcessoIn1 {
            get {
                object obj = ResourceManager.GetObject("ComAcessoIn1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ComAcessoOut {
            get {
                object obj = ResourceManager.GetObject("ComAcessoOut", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ComAcessoOut1 {
            get {
                object obj = ResourceManager.GetObject("ComAcessoOut1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon confirmar {
            get {
                object obj = ResourceManager.GetObject("confirmar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ContaCorrente {
            get {
                object obj = ResourceManager.GetObject("ContaCorrente", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ContaCorrente_criar {
            get {
                object obj = ResourceManager.GetObject("ContaCorrente_criar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ContaCorrente_gerar {
            get {
                object obj = ResourceManager.GetObject("ContaCorrente_gerar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon converter_pontos {
            get {
                object obj = ResourceManager.GetObject("converter_pontos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon DBMANAGER {
            get {
                object obj = ResourceManager.GetObject("DBMANAGER", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon defaultIcon {
            get {
                object obj = ResourceManager.GetObject("defaultIcon", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon delete {
            get {
                object obj = ResourceManager.GetObject("delete", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Dependentes {
            get {
                object obj = ResourceManager.GetObject("Dependentes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon dependentesporteiro {
            get {
                object obj = ResourceManager.GetObject("dependentesporteiro", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon detalhe_insc {
            get {
                object obj = ResourceManager.GetObject("detalhe_insc", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon devolver_caucao_conta {
            get {
                object obj = ResourceManager.GetObject("devolver_caucao_conta", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon devolver_caucao_dinheiro {
            get {
                object obj = ResourceManager.GetObject("devolver_caucao_dinheiro", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon disciplina {
            get {
                object obj = ResourceManager.GetObject("disciplina", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon documento {
            get {
                object obj = ResourceManager.GetObject("documento", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Documento_novo {
            get {
                object obj = ResourceManager.GetObject("Documento_novo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Documento_transferir {
            get {
                object obj = ResourceManager.GetObject("Documento_transferir", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Down {
            get {
                object obj = ResourceManager.GetObject("Down", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Edit {
            get {
                object obj = ResourceManager.GetObject("Edit", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon editar {
            get {
                object obj = ResourceManager.GetObject("editar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon eliminar {
            get {
                object obj = ResourceManager.GetObject("eliminar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon EntradaProdutos {
            get {
                object obj = ResourceManager.GetObject("EntradaProdutos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Escaloes {
            get {
                object obj = ResourceManager.GetObject("Escaloes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Espacamento {
            get {
                object obj = ResourceManager.GetObject("Espacamento", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon FACTURACAOICON {
            get {
                object obj = ResourceManager.GetObject("FACTURACAOICON", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon faltas {
            get {
                object obj = ResourceManager.GetObject("faltas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon fato {
            get {
                object obj = ResourceManager.GetObject("fato", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon faturar_caucao {
            get {
                object obj = ResourceManager.GetObject("faturar_caucao", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon find {
            get {
                object obj = ResourceManager.GetObject("find", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Fornecedores {
            get {
                object obj = ResourceManager.GetObject("Fornecedores", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon fotos_candle {
            get {
                object obj = ResourceManager.GetObject("fotos_candle", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon fotos_message {
            get {
                object obj = ResourceManager.GetObject("fotos_message", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon fotos_multa {
            get {
                object obj = ResourceManager.GetObject("fotos_multa", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon funcionario {
            get {
                object obj = ResourceManager.GetObject("funcionario", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon GEST_ESPACOS {
            get {
                object obj = ResourceManager.GetObject("GEST_ESPACOS", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon GESTORICON {
            get {
                object obj = ResourceManager.GetObject("GESTORICON", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Grupo {
            get {
                object obj = ResourceManager.GetObject("Grupo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon GrupoCampos {
            get {
                object obj = ResourceManager.GetObject("GrupoCampos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon GrupoLista {
            get {
                object obj = ResourceManager.GetObject("GrupoLista", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon GrupoTotais {
            get {
                object obj = ResourceManager.GetObject("GrupoTotais", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon hardware {
            get {
                object obj = ResourceManager.GetObject("hardware", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Help {
            get {
                object obj = ResourceManager.GetObject("Help", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Horario {
            get {
                object obj = ResourceManager.GetObject("Horario", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_abort {
            get {
                object obj = ResourceManager.GetObject("icon_abort", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_abrir_gaveta {
            get {
                object obj = ResourceManager.GetObject("icon_abrir_gaveta", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon armazem {
            get {
                object obj = ResourceManager.GetObject("armazem", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_acesso {
            get {
                object obj = ResourceManager.GetObject("icon_acesso", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_aniversario {
            get {
                object obj = ResourceManager.GetObject("icon_aniversario", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_aniversario1 {
            get {
                object obj = ResourceManager.GetObject("icon_aniversario1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_automatico {
            get {
                object obj = ResourceManager.GetObject("icon_automatico", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_cartao_libertar {
            get {
                object obj = ResourceManager.GetObject("icon_cartao_libertar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_cartao_substituir {
            get {
                object obj = ResourceManager.GetObject("icon_cartao_substituir", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_computador {
            get {
                object obj = ResourceManager.GetObject("icon_computador", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_configurar {
            get {
                object obj = ResourceManager.GetObject("icon_configurar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_Confirmar_fundo {
            get {
                object obj = ResourceManager.GetObject("icon_Confirmar_fundo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_contas {
            get {
                object obj = ResourceManager.GetObject("icon_contas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_Database {
            get {
                object obj = ResourceManager.GetObject("icon_Database", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_database_actualiza {
            get {
                object obj = ResourceManager.GetObject("icon_database_actualiza", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_database_backup {
            get {
                object obj = ResourceManager.GetObject("icon_database_backup", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_database_restore {
            get {
                object obj = ResourceManager.GetObject("icon_database_restore", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_delete {
            get {
                object obj = ResourceManager.GetObject("icon_delete", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_edit {
            get {
                object obj = ResourceManager.GetObject("icon_edit", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_empty {
            get {
                object obj = ResourceManager.GetObject("icon_empty", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_exportar {
            get {
                object obj = ResourceManager.GetObject("icon_exportar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_fecho {
            get {
                object obj = ResourceManager.GetObject("icon_fecho", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_help {
            get {
                object obj = ResourceManager.GetObject("icon_help", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_history {
            get {
                object obj = ResourceManager.GetObject("icon_history", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_horario_defenir {
            get {
                object obj = ResourceManager.GetObject("icon_horario_defenir", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_ignore {
            get {
                object obj = ResourceManager.GetObject("icon_ignore", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_importar {
            get {
                object obj = ResourceManager.GetObject("icon_importar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_imprimir {
            get {
                object obj = ResourceManager.GetObject("icon_imprimir", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_imprimir_confi {
            get {
                object obj = ResourceManager.GetObject("icon_imprimir_confi", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_insert {
            get {
                object obj = ResourceManager.GetObject("icon_insert", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_linha_add {
            get {
                object obj = ResourceManager.GetObject("icon_linha_add", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_lock {
            get {
                object obj = ResourceManager.GetObject("icon_lock", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_mao {
            get {
                object obj = ResourceManager.GetObject("icon_mao", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_about {
            get {
                object obj = ResourceManager.GetObject("icon_msg_about", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_error {
            get {
                object obj = ResourceManager.GetObject("icon_msg_error", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_fecho {
            get {
                object obj = ResourceManager.GetObject("icon_msg_fecho", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_help {
            get {
                object obj = ResourceManager.GetObject("icon_msg_help", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_information {
            get {
                object obj = ResourceManager.GetObject("icon_msg_information", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_stop {
            get {
                object obj = ResourceManager.GetObject("icon_msg_stop", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_msg_warning {
            get {
                object obj = ResourceManager.GetObject("icon_msg_warning", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_multa {
            get {
                object obj = ResourceManager.GetObject("icon_multa", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_no {
            get {
                object obj = ResourceManager.GetObject("icon_no", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_ok {
            get {
                object obj = ResourceManager.GetObject("icon_ok", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_operador {
            get {
                object obj = ResourceManager.GetObject("icon_operador", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_pasta {
            get {
                object obj = ResourceManager.GetObject("icon_pasta", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_porteiro {
            get {
                object obj = ResourceManager.GetObject("icon_porteiro", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_refeicao_multa {
            get {
                object obj = ResourceManager.GetObject("icon_refeicao_multa", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_refeicoes_anular {
            get {
                object obj = ResourceManager.GetObject("icon_refeicoes_anular", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_refeicoes_web {
            get {
                object obj = ResourceManager.GetObject("icon_refeicoes_web", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_refeicoes_consumo {
            get {
                object obj = ResourceManager.GetObject("icon_refeicoes_consumo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_relatorio {
            get {
                object obj = ResourceManager.GetObject("icon_relatorio", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_retry {
            get {
                object obj = ResourceManager.GetObject("icon_retry", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_save {
            get {
                object obj = ResourceManager.GetObject("icon_save", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon alarmclock {
            get {
                object obj = ResourceManager.GetObject("alarmclock", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon Dashboard_icone_Gestor_01 {
            get {
                object obj = ResourceManager.GetObject("Dashboard_icone_Gestor_01", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon entidade {
            get {
                object obj = ResourceManager.GetObject("entidade", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static global::System.Drawing.Icon icon_user1 {
            get {
                object obj = ResourceManager.GetObject("icon_user1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_yes {
            get {
                object obj = ResourceManager.GetObject("icon_yes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon IconContaArtigosApoio {
            get {
                object obj = ResourceManager.GetObject("IconContaArtigosApoio", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon IconContaLivros {
            get {
                object obj = ResourceManager.GetObject("IconContaLivros", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon IconContaSubsidiada {
            get {
                object obj = ResourceManager.GetObject("IconContaSubsidiada", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Icone_Seguranca {
            get {
                object obj = ResourceManager.GetObject("Icone_Seguranca", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon imprimir_carta {
            get {
                object obj = ResourceManager.GetObject("imprimir_carta", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Insert {
            get {
                object obj = ResourceManager.GetObject("Insert", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Left {
            get {
                object obj = ResourceManager.GetObject("Left", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon LevantamentoAdultosAutorizados {
            get {
                object obj = ResourceManager.GetObject("LevantamentoAdultosAutorizados", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon limpar_renovar_inscr {
            get {
                object obj = ResourceManager.GetObject("limpar_renovar_inscr", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Linha {
            get {
                object obj = ResourceManager.GetObject("Linha", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ListagemZ {
            get {
                object obj = ResourceManager.GetObject("ListagemZ", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon LivroCE {
            get {
                object obj = ResourceManager.GetObject("LivroCE", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon LivroE {
            get {
                object obj = ResourceManager.GetObject("LivroE", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon LivroEntrega {
            get {
                object obj = ResourceManager.GetObject("LivroEntrega", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon lock_open {
            get {
                object obj = ResourceManager.GetObject("lock_open", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon lock1 {
            get {
                object obj = ResourceManager.GetObject("lock1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon LockClose {
            get {
                object obj = ResourceManager.GetObject("LockClose", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon LockOpen {
            get {
                object obj = ResourceManager.GetObject("LockOpen", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon medico {
            get {
                object obj = ResourceManager.GetObject("medico", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagemApagar {
            get {
                object obj = ResourceManager.GetObject("MensagemApagar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagemEnviar {
            get {
                object obj = ResourceManager.GetObject("MensagemEnviar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagemLer {
            get {
                object obj = ResourceManager.GetObject("MensagemLer", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagemNova {
            get {
                object obj = ResourceManager.GetObject("MensagemNova", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagensEnviada {
            get {
                object obj = ResourceManager.GetObject("MensagensEnviada", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagensLida {
            get {
                object obj = ResourceManager.GetObject("MensagensLida", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagensNovaRecebida {
            get {
                object obj = ResourceManager.GetObject("MensagensNovaRecebida", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon MensagensRecebida {
            get {
                object obj = ResourceManager.GetObject("MensagensRecebida", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon message {
            get {
                object obj = ResourceManager.GetObject("message", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Motorista {
            get {
                object obj = ResourceManager.GetObject("Motorista", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Multibanco {
            get {
                object obj = ResourceManager.GetObject("Multibanco", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon navigate_left {
            get {
                object obj = ResourceManager.GetObject("navigate_left", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon navigate_right {
            get {
                object obj = ResourceManager.GetObject("navigate_right", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon no {
            get {
                object obj = ResourceManager.GetObject("no", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon notas {
            get {
                object obj = ResourceManager.GetObject("notas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Ok {
            get {
                object obj = ResourceManager.GetObject("Ok", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ONDEICON {
            get {
                object obj = ResourceManager.GetObject("ONDEICON", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon pagamento_caucao {
            get {
                object obj = ResourceManager.GetObject("pagamento_caucao", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon PaginaCabecalho {
            get {
                object obj = ResourceManager.GetObject("PaginaCabecalho", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon PeriodosFerias {
            get {
                object obj = ResourceManager.GetObject("PeriodosFerias", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon perm_acesso {
            get {
                object obj = ResourceManager.GetObject("perm_acesso", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon perm_refeic {
            get {
                object obj = ResourceManager.GetObject("perm_refeic", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon pessoa_default {
            get {
                object obj = ResourceManager.GetObject("pessoa_default", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon placas {
            get {
                object obj = ResourceManager.GetObject("placas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon PlacasGrupo {
            get {
                object obj = ResourceManager.GetObject("PlacasGrupo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon PlanoContas {
            get {
                object obj = ResourceManager.GetObject("PlanoContas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon pontos {
            get {
                object obj = ResourceManager.GetObject("pontos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Porteiro_Entrada {
            get {
                object obj = ResourceManager.GetObject("Porteiro_Entrada", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Porteiro_Saida {
            get {
                object obj = ResourceManager.GetObject("Porteiro_Saida", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon PORTEIROICON {
            get {
                object obj = ResourceManager.GetObject("PORTEIROICON", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon POSICON {
            get {
                object obj = ResourceManager.GetObject("POSICON", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon BioTerminais {
            get {
                object obj = ResourceManager.GetObject("BioTerminais", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_horario1 {
            get {
                object obj = ResourceManager.GetObject("icon_horario1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_calendar1 {
            get {
                object obj = ResourceManager.GetObject("icon_calendar1", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon edificio {
            get {
                object obj = ResourceManager.GetObject("edificio", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon icon_product {
            get {
                object obj = ResourceManager.GetObject("icon_product", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon produto {
            get {
                object obj = ResourceManager.GetObject("produto", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon professor {
            get {
                object obj = ResourceManager.GetObject("professor", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon professor2 {
            get {
                object obj = ResourceManager.GetObject("professor2", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Professores {
            get {
                object obj = ResourceManager.GetObject("Professores", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon prop_gerais {
            get {
                object obj = ResourceManager.GetObject("prop_gerais", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Refeicoes {
            get {
                object obj = ResourceManager.GetObject("Refeicoes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon REFEITORIOICON {
            get {
                object obj = ResourceManager.GetObject("REFEITORIOICON", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon RegionalSettings {
            get {
                object obj = ResourceManager.GetObject("RegionalSettings", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon relatorio {
            get {
                object obj = ResourceManager.GetObject("relatorio", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon RelatorioCabecalho {
            get {
                object obj = ResourceManager.GetObject("RelatorioCabecalho", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon RelatorioRodape {
            get {
                object obj = ResourceManager.GetObject("RelatorioRodape", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon RelatorioTipo {
            get {
                object obj = ResourceManager.GetObject("RelatorioTipo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon renovar_inscr {
            get {
                object obj = ResourceManager.GetObject("renovar_inscr", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon RetornarSaldo {
            get {
                object obj = ResourceManager.GetObject("RetornarSaldo", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Right {
            get {
                object obj = ResourceManager.GetObject("Right", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon saidas_autori {
            get {
                object obj = ResourceManager.GetObject("saidas_autori", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon SaidasAutorizadas {
            get {
                object obj = ResourceManager.GetObject("SaidasAutorizadas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Salas {
            get {
                object obj = ResourceManager.GetObject("Salas", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon save {
            get {
                object obj = ResourceManager.GetObject("save", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Seguranca {
            get {
                object obj = ResourceManager.GetObject("Seguranca", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Seleccionar {
            get {
                object obj = ResourceManager.GetObject("Seleccionar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon SelectAllNone {
            get {
                object obj = ResourceManager.GetObject("SelectAllNone", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon SemAcesso {
            get {
                object obj = ResourceManager.GetObject("SemAcesso", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon SemAcessoIn {
            get {
                object obj = ResourceManager.GetObject("SemAcessoIn", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon SemAcessoOut {
            get {
                object obj = ResourceManager.GetObject("SemAcessoOut", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon stopwatch_run {
            get {
                object obj = ResourceManager.GetObject("stopwatch_run", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon SubRelatorio {
            get {
                object obj = ResourceManager.GetObject("SubRelatorio", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Suspensoes {
            get {
                object obj = ResourceManager.GetObject("Suspensoes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Terminais {
            get {
                object obj = ResourceManager.GetObject("Terminais", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Traducoes {
            get {
                object obj = ResourceManager.GetObject("Traducoes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon turma {
            get {
                object obj = ResourceManager.GetObject("turma", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon turma_edita {
            get {
                object obj = ResourceManager.GetObject("turma_edita", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon turma_horario {
            get {
                object obj = ResourceManager.GetObject("turma_horario", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon turmas_grupos {
            get {
                object obj = ResourceManager.GetObject("turmas_grupos", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Up {
            get {
                object obj = ResourceManager.GetObject("Up", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Utilizadores {
            get {
                object obj = ResourceManager.GetObject("Utilizadores", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon utilizadores_editar {
            get {
                object obj = ResourceManager.GetObject("utilizadores_editar", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon utilizadoresPesquisa {
            get {
                object obj = ResourceManager.GetObject("utilizadoresPesquisa", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon web {
            get {
                object obj = ResourceManager.GetObject("web", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon Yes {
            get {
                object obj = ResourceManager.GetObject("Yes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso Icon localizado, similar a (Icon).
        /// </summary>
        public static global::System.Drawing.Icon ver_detalhes {
            get {
                object obj = ResourceManager.GetObject("ver_detalhes", _resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        #endregion
    }
}

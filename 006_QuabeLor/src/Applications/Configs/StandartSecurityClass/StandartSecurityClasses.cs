/*
 * Describes a tree of permissions. MioSecurityClass, a SecurityClass, has one slot per area, and
 * each slot holds a ListSecurity or a dedicated node type, some of which add their own child slots
 * and boolean switches. Like the abstract parameter sets, the root passes its CreateObject
 * override to StandartParameterClass.OnCreateInstance during construction. Child slots are plain
 * fields that start null, so a node exists only after something assigns it. The root's switches
 * start true, as does the user tree flag; the switches on the other node classes start false.
 */
using System;

namespace QuabeLor.Applications.Configs.StandartSecurityClass
{
    /// <summary>
    /// Abstract root: subclasses supply CreateObject, and each area property below is an
    /// independent slot with its own caption.
    /// </summary>
    public abstract class MioSecurityClass : SecurityClass
    {
        /// <summary>
        /// Receives the Type to build and returns the new object; the constructor below registers
        /// it.
        /// </summary>
        public abstract object CreateObject(Type type);

        public MioSecurityClass() : base()
        {
            // The assignment runs before any subclass constructor body, but the delegate already
            // points at the override. The POS and accounting parameter classes assign the same
            // member in their own constructors.
            StandartParameterClass.OnCreateInstance = CreateObject;
        }

        /// <summary>
        /// Every ListSecurity slot is null until assigned, so code that walks this tree has to
        /// handle a missing node at any position.
        /// </summary>
        private ListSecurity _TerceiroCondicaoPagamento;
        [ParameterDescription("Condição de Pagamento Terceiros")]
        public ListSecurity TerceiroCondicaoPagamento
        {
            set { _TerceiroCondicaoPagamento = value; }
            get { return _TerceiroCondicaoPagamento; }
        }

        private ListSecurity _FeriasPerfil;
        [ParameterDescription("Perfil de Férias")]
        public ListSecurity FeriasPerfil
        {
            set { _FeriasPerfil = value; }
            get { return _FeriasPerfil; }
        }

        /// <summary>
        /// PlanoCC and Plano are separate slots with separate captions; assigning one leaves the
        /// other unchanged.
        /// </summary>
        private ListSecurity _PlanoCC;
        [ParameterDescription("Plano")]
        public ListSecurity PlanoCC { 
            get { return _PlanoCC; }
            set { _PlanoCC = value; }
        }

        private ListSecurity _Ferias;
        [ParameterDescription("Ferias")]
        public ListSecurity Ferias
        {
            get { return _Ferias; }
            set { _Ferias = value; }
        }

        private ListSecurity _Terceiro;
        [ParameterDescription("Terceiros")]
        public ListSecurity Terceiro
        {
            get { return _Terceiro; }
            set { _Terceiro = value; }
        }

        private ListSecurity _Plano;
        [ParameterDescription("Planos Finaceiros")]
        public ListSecurity Plano
        {
            get { return _Plano; }
            set { _Plano = value; }
        }

        private ListSecurity _Posto;
        [ParameterDescription("Postos")]
        public ListSecurity Posto { 
            get { return _Posto; }
            set { _Posto = value; }
        }

        /// <summary>
        /// Posto, PostoHardware and PostoAplicacao are siblings on the root, not children of Posto,
        /// so each one is assigned and read on its own.
        /// </summary>
        private ListSecurity _PostoHardware;
        [ParameterDescription("Hardware Postos")]
        public ListSecurity PostoHardware { 
            get { return _PostoHardware; }
            set { _PostoHardware = value; }
        }

        private ListSecurity _PostoAplicacao;
        [ParameterDescription("Aplicações Postos")]
        public ListSecurity PostoAplicacao { 
            get { return _PostoAplicacao; }
            set { _PostoAplicacao = value; }
        }

        /// <summary>
        /// The three operator slots are also flat on the root rather than nested under Operador.
        /// </summary>
        private ListSecurity _Operador;
        [ParameterDescription("Operadores")]
        public ListSecurity Operador
        {
            get { return _Operador; }
            set { _Operador = value; }
        }

        private ListSecurity _OperadorEscola;
        [ParameterDescription("Operador Escola")]
        public ListSecurity OperadorEscola
        {
            get { return _OperadorEscola; }
            set { _OperadorEscola = value; }
        }

        private ListSecurity _OperadorPosto;
        [ParameterDescription("Operadores Posto")]
        public ListSecurity OperadorPosto
        {
            get { return _OperadorPosto; }
            set { _OperadorPosto = value; }
        }

        private ListSecurity _Iva;
        [ParameterDescription("Ivas")]
        public ListSecurity Iva
        {
            get { return _Iva; }
            set { _Iva = value; }
        }

        private ListSecurity _ProdutoIO;
        [ParameterDescription("Entrada e Saída de Produtos")]
        public ListSecurity ProdutoIO
        {
            get { return _ProdutoIO; }
            set { _ProdutoIO = value; }
        }

        /// <summary>
        /// RedeCan and RedeCanCard are siblings, as are Vending with VendingProduto and Copier with
        /// CopierProduto below; a product slot is not reached through its machine slot.
        /// </summary>
        private ListSecurity _RedeCan;
        [ParameterDescription("Redes Can")]
        public ListSecurity RedeCan
        {
            get { return _RedeCan; }
            set { _RedeCan = value; }
        }

        private ListSecurity _RedeCanCard;
        [ParameterDescription("Placas Can")]
        public ListSecurity RedeCanCard
        {
            get { return _RedeCanCard; }
            set { _RedeCanCard = value; }
        }

        private ListSecurity _Local;
        [ParameterDescription("Locais")]
        public ListSecurity Local
        {
            get { return _Local; }
            set { _Local = value; }
        }

        private ListSecurity _Terminal;
        [ParameterDescription("Terminais")]
        public ListSecurity Terminal
        {
            get { return _Terminal; }
            set { _Terminal = value; }
        }

        private ListSecurity _Entidade;
        [ParameterDescription("Entidade")]
        public ListSecurity Entidade
        {
            get { return _Entidade; }
            set { _Entidade = value; }
        }

        private ListSecurity _Vending;
        [ParameterDescription("Máquinas de Vending")]
        public ListSecurity Vending
        {
            get { return _Vending; }
            set { _Vending = value; }
        }

        private ListSecurity _VendingProduto;
        [ParameterDescription("Vending - Produtos")]
        public ListSecurity VendingProduto
        {
            get { return _VendingProduto; }
            set { _VendingProduto = value; }
        }

        private ListSecurity _Copier;
        [ParameterDescription("Fotocopiadoras")]
        public ListSecurity Copier
        {
            get { return _Copier; }
            set { _Copier = value; }
        }

        private ListSecurity _CopierProduto;
        [ParameterDescription("Fotocopiadoras - Produtos")]
        public ListSecurity CopierProduto
        {
            get { return _CopierProduto; }
            set { _CopierProduto = value; }
        }

        /// <summary>
        /// The single-line property has the same get and set behaviour as the expanded ones.
        /// </summary>
        private ListSecurity _Licence;
        [ParameterDescription("Licenças")]
        public ListSecurity Licence { get { return _Licence; } set { _Licence = value; } }

        private ListSecurity _Grupo;
        [ParameterDescription("Grupos")]
        public ListSecurity Grupo { 
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        /// <summary>
        /// Typed with a dedicated class instead of ListSecurity; like the other slots it starts
        /// null.
        /// </summary>
        private MioCartaoSecurityClass _Cartoes;
        [ParameterDescription("Cartões")]
        public MioCartaoSecurityClass Cartoes { get { return _Cartoes; } set { _Cartoes = value; } }

        /// <summary>
        /// Holds the user node declared below, which adds account, balance, PIN and tree switches
        /// plus four child slots to what ListSecurity provides.
        /// </summary>
        private MioUtilizadorSecurityClass _Utilizador;
        [ParameterDescription("Utilizadores")]
        public MioUtilizadorSecurityClass Utilizador { get { return _Utilizador; } set { _Utilizador = value; } }

        /// <summary>
        /// This price slot lives on the root, not inside the user node above, so it is set
        /// separately from Utilizador.
        /// </summary>
        private ListSecurity _UtilizadorProdutoPreco;
        [ParameterDescription("Utilizador Produto Preço")]
        public ListSecurity UtilizadorProdutoPreco
        {
            set { _UtilizadorProdutoPreco = value; }
            get { return _UtilizadorProdutoPreco; }
        }

        /// <summary>
        /// Holds the product node below, whose Tree switch starts false, unlike the user node's
        /// Tree switch.
        /// </summary>
        private MioProdutoSecurityClass _Produto;
        [ParameterDescription("Produtos")]
        public MioProdutoSecurityClass Produto { get { return _Produto; } set { _Produto = value; } }

        private ListSecurity _ProdutoEscalao;
        [ParameterDescription("Produto Escalões")]
        public ListSecurity ProdutoEscalao
        {
            get { return _ProdutoEscalao; }
            set { _ProdutoEscalao = value; }
        }

        /// <summary>
        /// Switches on the root start true through their initializers, so a fresh instance reads
        /// true for these until something sets them false.
        /// </summary>
        private bool _LanguageRegional = true;
        [ParameterDescription("Linguagem")]
        public bool LanguageRegional
        {
            get { return _LanguageRegional; }
            set { _LanguageRegional = value; }
        }

        private bool _LanguageTranslate = true;
        [ParameterDescription("Traduções")]
        public bool LanguageTranslate
        {
            get { return _LanguageTranslate; }
            set { _LanguageTranslate = value; }
        }

        private bool _PedidoCartoes = true;
        [ParameterDescription("Pedido de Cartões")]
        public bool PedidoCartoes
        {
            get { return _PedidoCartoes; }
            set { _PedidoCartoes = value; }
        }

        /// <summary>
        /// OperadoresTree and TerceirosTree sit on the root, while the matching switch for users is
        /// Tree inside MioUtilizadorSecurityClass.
        /// </summary>
        private bool _OperadoresTree = true;
        [ParameterDescription("Árvore - Operadores")]
        public bool OperadoresTree
        {
            set { _OperadoresTree = value; }
            get { return _OperadoresTree; }
        }

        private bool _TerceirosTree = true;
        [ParameterDescription("Árvore - Terceiros")]
        public bool TerceirosTree
        {
            set { _TerceirosTree = value; }
            get { return _TerceirosTree; }
        }

        /// <summary>
        /// Holds the report node below, which groups six report-related child slots under one
        /// entry.
        /// </summary>
        private MioRelatoriosSecurityClass _Relatorios;
        [ParameterDescription("Relatórios")]
        public MioRelatoriosSecurityClass Relatorios { get { return _Relatorios; } set { _Relatorios = value; } }

        /// <summary>
        /// Importacoes and Exportacoes are typed with dedicated classes and start null.
        /// </summary>
        private MioImportacoesSecurityClass _Importacoes;
        [ParameterDescription("Importações")]
        public MioImportacoesSecurityClass Importacoes { get { return _Importacoes; } set { _Importacoes = value; } }

        private MioExportacoesSecurityClass _Exportacoes;
        [ParameterDescription("Exportações")]
        public MioExportacoesSecurityClass Exportacoes { get { return _Exportacoes; } set { _Exportacoes = value; } }

        /// <summary>
        /// The security switch also starts true, like the other root booleans.
        /// </summary>
        private bool _SecurityAccess = true;
        [ParameterDescription("Segurança")]
        public bool SecurityAccess { get { return _SecurityAccess; } set { _SecurityAccess = value; } }

        /// <summary>
        /// The access rule, group, schedule and point slots that follow are flat siblings on the
        /// root; none of them is nested under another.
        /// </summary>
        private ListSecurity _AcessoRegra;
        [ParameterDescription("Regras de Acesso")]
        public ListSecurity AcessoRegra
        {
            get { return _AcessoRegra; }
            set { _AcessoRegra = value; }
        }

        private ListSecurity _AcessoRegraUtilizadorGrupo;
        [ParameterDescription("Regras de Acesso para Grupos de Utilizadores")]
        public ListSecurity AcessoRegraUtilizadorGrupo
        {
            get { return _AcessoRegraUtilizadorGrupo; }
            set { _AcessoRegraUtilizadorGrupo = value; }
        }

        private ListSecurity _AcessoLotacaoGrupoUtilizador;
        [ParameterDescription("Lotação para Grupos de Utilizadores")]
        public ListSecurity AcessoLotacaoGrupoUtilizador
        {
            get { return _AcessoLotacaoGrupoUtilizador; }
            set { _AcessoLotacaoGrupoUtilizador = value; }
        }

        private ListSecurity _RedeEthernet;
        [ParameterDescription("Redes Ethernet")]
        public ListSecurity RedeEthernet
        {
            get { return _RedeEthernet; }
            set { _RedeEthernet = value; }
        }

        private ListSecurity _AcessoRegraTime;
        [ParameterDescription("Horários de Acesso")]
        public ListSecurity AcessoRegraTime
        {
            get { return _AcessoRegraTime; }
            set { _AcessoRegraTime = value; }
        }

        private ListSecurity _AcessoRegraTimeProfile;
        [ParameterDescription("Perfis de Horários de Acesso")]
        public ListSecurity AcessoRegraTimeProfile
        {
            get { return _AcessoRegraTimeProfile; }
            set { _AcessoRegraTimeProfile = value; }
        }

        private ListSecurity _AcessoPontoGrupo;
        [ParameterDescription("Grupo de Pontos de Acesso")]
        public ListSecurity AcessoPontoGrupo
        {
            get { return _AcessoPontoGrupo; }
            set { _AcessoPontoGrupo = value; }
        }

        private ListSecurity _AcessoPonto;
        [ParameterDescription("Pontos de Acesso")]
        public ListSecurity AcessoPonto
        {
            get { return _AcessoPonto; }
            set { _AcessoPonto = value; }
        }

        /// <summary>
        /// Both access point slots for workstations sit beside AcessoPonto, not under it.
        /// </summary>
        private ListSecurity _PostoAcessoPonto;
        [ParameterDescription("Pontos de Acesso para os Postos")]
        public ListSecurity PostoAcessoPonto
        {
            get { return _PostoAcessoPonto; }
            set { _PostoAcessoPonto = value; }
        }

        private ListSecurity _PostoPontoPorteiro;
        [ParameterDescription("Pontos de Acesso para visualização nos Porteiros")]
        public ListSecurity PostoPontoPorteiro
        {
            get { return _PostoPontoPorteiro; }
            set { _PostoPontoPorteiro = value; }
        }

        /// <summary>
        /// The POS and kiosk nodes are their own classes below, and their switches all start false.
        /// </summary>
        private MioPOSSecurityClass _pos;
        [ParameterDescription("POS")]
        public MioPOSSecurityClass POS
        {
            set { _pos = value; }
            get { return _pos; }
        }

        private MioQuiosqueSecurityClass _quiosque;
        [ParameterDescription("Quiosque")]
        public MioQuiosqueSecurityClass Quiosque
        {
            set { _quiosque = value; }
            get { return _quiosque; }
        }

        /// <summary>
        /// Typed with a dedicated class and, like the other nodes, null until assigned.
        /// </summary>
        private MioIntegracoesSecurityClass _Integracoes;
        [ParameterDescription("Integrações")]
        public MioIntegracoesSecurityClass Integracoes
        {
            set { _Integracoes = value; }
            get { return _Integracoes; }
        }
    }

    /// <summary>
    /// Report node: as a ListSecurity it fits the Relatorios slot, and it adds six child slots that
    /// all start null.
    /// </summary>
    public class MioRelatoriosSecurityClass : ListSecurity
    {
        /// <summary>
        /// RelatorioFiltroExtra and QueryFiltroExtra are separate slots; neither is derived from
        /// the other.
        /// </summary>
        private ListSecurity _RelatorioFiltroExtra;
        [ParameterDescription("Filtros Extra")]
        public ListSecurity RelatorioFiltroExtra {
            set { _RelatorioFiltroExtra = value; }
            get { return _RelatorioFiltroExtra; }
        }

        private ListSecurity _GrupoRelatorio;
        [ParameterDescription("Grupos de Relatórios")]
        public ListSecurity GrupoRelatorio { 
            get { return _GrupoRelatorio; }
            set { _GrupoRelatorio = value; }
        }

        private ListSecurity _Relatorio;
        [ParameterDescription("Relatório")]
        public ListSecurity Relatorio { 
            get { return _Relatorio; }
            set { _Relatorio = value; }
        }

        /// <summary>
        /// Query and Filtro are independent slots, so assigning one leaves the other null.
        /// </summary>
        private ListSecurity _Query;
        [ParameterDescription("Query")]
        public ListSecurity Query { 
            get { return _Query; }
            set { _Query = value; }
        }

        private ListSecurity _Filtro;
        [ParameterDescription("Filtro")]
        public ListSecurity Filtro { 
            get { return _Filtro; }
            set { _Filtro = value; }
        }

        private ListSecurity _QueryFiltroExtra;
        [ParameterDescription("Query para Filtro Extra")]
        public ListSecurity QueryFiltroExtra
        {
            get { return _QueryFiltroExtra; }
            set { _QueryFiltroExtra = value; }
        }
    }

    /// <summary>
    /// User node: four boolean switches plus four child slots on top of what ListSecurity provides.
    /// </summary>
    public class MioUtilizadorSecurityClass : ListSecurity
    {
        /// <summary>
        /// Declared apart from its property and set to true, the only switch in this class that
        /// does not start false.
        /// </summary>
        private bool _Tree = true;

        /// <summary>
        /// CarregarConta, RetornoSaldo and Pin have no initializer, so they read false on a new
        /// instance.
        /// </summary>
        private bool _CarregarConta;
        [ParameterDescription("Carregar Conta")]
        public bool CarregarConta {
            set { _CarregarConta = value; }
            get { return _CarregarConta; }
        }

        private bool _RetornoSaldo;
        [ParameterDescription("Retornar Saldo")]
        public bool RetornoSaldo
        {
            set { _RetornoSaldo = value; }
            get { return _RetornoSaldo; }
        }

        private bool _Pin;
        [ParameterDescription("Alterar PIN")]
        public bool Pin
        {
            set { _Pin = value; }
            get { return _Pin; }
        }

        /// <summary>
        /// Reads and writes the _Tree field declared at the top of the class.
        /// </summary>
        [ParameterDescription("Árvore - Utilizadores")]
        public bool Tree
        {
            set { _Tree = value; }
            get { return _Tree; }
        }

        /// <summary>
        /// The child slots of the user node start null, like those on the root.
        /// </summary>
        private ListSecurity _UtilizadorAcesso;
        [ParameterDescription("Acessos")]
        public ListSecurity UtilizadorAcesso
        {
            set { _UtilizadorAcesso = value; }
            get { return _UtilizadorAcesso; }
        }

        private ListSecurity _UtilizadorTerceiro;
        [ParameterDescription("Terceiro")]
        public ListSecurity UtilizadorTerceiro
        {
            set { _UtilizadorTerceiro = value; }
            get { return _UtilizadorTerceiro; }
        }

        /// <summary>
        /// This Grupo is a field of the user node and is separate from the Grupo slot on the root.
        /// </summary>
        private ListSecurity _Grupo;
        [ParameterDescription("Grupo")]
        public ListSecurity Grupo { get { return _Grupo; } set { _Grupo = value; } }

        private ListSecurity _Conta;
        [ParameterDescription("Conta")]
        public ListSecurity Conta { get { return _Conta; } set { _Conta = value; } }
    }

    /// <summary>
    /// Node with four child slots for profile, schedule, access point and user, plus one export
    /// switch.
    /// </summary>
    public class MioTR2000SecurityClass : ListSecurity
    {
        private ListSecurity _Perfil;
        [ParameterDescription("Perfil")]
        public ListSecurity Perfil { get { return _Perfil; } set { _Perfil = value; } }

        private ListSecurity _agenda;
        [ParameterDescription("Agenda")]
        public ListSecurity Agenda { get { return _agenda; } set { _agenda = value; } }

        /// <summary>
        /// The export switch starts false; the four child slots start null.
        /// </summary>
        private bool _Exportar;
        [ParameterDescription("Exportar")]
        public bool Exportar { get { return _Exportar; } set { _Exportar = value; } }

        private ListSecurity _PontoAcesso;
        [ParameterDescription("Ponto de Acesso")]
        public ListSecurity PontoAcesso
        {
            get { return _PontoAcesso; }
            set { _PontoAcesso = value; }
        }

        private ListSecurity _Utilizador;
        [ParameterDescription("Utilizador")]
        public ListSecurity Utilizador
        {
            get { return _Utilizador; }
            set { _Utilizador = value; }
        }
    }

    /// <summary>
    /// Product node: two child slots and one tree switch.
    /// </summary>
    public class MioProdutoSecurityClass : ListSecurity
    {
        /// <summary>
        /// This Grupo is separate from the root's Grupo and from the user node's Grupo; each class
        /// keeps its own field.
        /// </summary>
        private ListSecurity _Grupo;
        [ParameterDescription("Grupos")]
        public ListSecurity Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        private ListSecurity _PlanoProfile;
        [ParameterDescription("Perfil Finaceiro")]
        public ListSecurity PlanoProfile
        {
            set { _PlanoProfile = value; }
            get { return _PlanoProfile; }
        }

        /// <summary>
        /// No initializer, so Tree reads false here, while the user node's Tree starts true.
        /// </summary>
        private bool _Tree;
        [ParameterDescription("Árvore")]
        public bool Tree
        {
            get { return _Tree; }
            set { _Tree = value; }
        }
    }

    /// <summary>
    /// POS node: thirteen boolean switches and no child slots. None has an initializer, so each
    /// reads false on a new instance until it is set.
    /// </summary>
    public class MioPOSSecurityClass : ListSecurity
    {
        private bool _Entrada;
        [ParameterDescription("Permitir realizar entrada de Produtos")]
        public bool Entrada { get { return _Entrada; } set { _Entrada = value; } }

        private bool _RetornarVale;
        [ParameterDescription("Permitir retornar Vale")]
        public bool RetornarVale { get { return _RetornarVale; } set { _RetornarVale = value; } }

        private bool _GerarSaftTest;
        [ParameterDescription("Gerar SAFT")]
        public bool GerarSaftTest { get { return _GerarSaftTest; } set { _GerarSaftTest = value; } }

        private bool _AnularOperacoes;
        [ParameterDescription("Permitir anular Operações")]
        public bool AnularOperacoes
        {
            get { return _AnularOperacoes; }
            set { _AnularOperacoes = value; }
        }

        /// <summary>
        /// DesligarTerminal is independent of the kiosk node's Desligar switch.
        /// </summary>
        private bool _DesligarTerminal;
        [ParameterDescription("Permitir desligar o Posto")]
        public bool DesligarTerminal { 
            get { return _DesligarTerminal; }
            set { _DesligarTerminal = value; }
        }

        private bool _Logout;
        [ParameterDescription("Permitir realizar Logout do Posto")]
        public bool Logout
        {
            get { return _Logout; }
            set { _Logout = value; }
        }

        /// <summary>
        /// The kiosk node has its own FechoCaixa switch; the two are separate fields and setting
        /// one does not change the other.
        /// </summary>
        private bool _FechoCaixa;
        [ParameterDescription("Permitir realizar Fecho de Caixa")]
        public bool FechoCaixa
        {
            get { return _FechoCaixa; }
            set { _FechoCaixa = value; }
        }

        private bool _ListagemZ;
        [ParameterDescription("Permitir criar Listagens Z")]
        public bool ListagemZ
        {
            get { return _ListagemZ; }
            set { _ListagemZ = value; }
        }

        /// <summary>
        /// AlterarPin here is separate from the user node's Pin switch.
        /// </summary>
        private bool _AlterarPin;
        [ParameterDescription("Permitir alterar PIN")]
        public bool AlterarPin
        {
            get { return _AlterarPin; }
            set { _AlterarPin = value; }
        }

        private bool _Movimentos;
        [ParameterDescription("Permitir ver Movimentos")]
        public bool Movimentos
        {
            get { return _Movimentos; }
            set { _Movimentos = value; }
        }

        private bool _ConsultarSaldo;
        [ParameterDescription("Permitir consultar o Saldo")]
        public bool ConsultarSaldo
        {
            get { return _ConsultarSaldo; }
            set { _ConsultarSaldo = value; }
        }

        private bool _Carregamentos;
        [ParameterDescription("Permitir realizar Carregamentos")]
        public bool Carregamentos
        {
            get { return _Carregamentos; }
            set { _Carregamentos = value; }
        }

        private bool _EntradaManual;
        [ParameterDescription("Permitir realizar Entrada Manual")]
        public bool EntradaManual
        {
            get { return _EntradaManual; }
            set { _EntradaManual = value; }
        }
    }

    /// <summary>
    /// Kiosk node: five boolean switches, all false on a new instance, and no child slots.
    /// </summary>
    public class MioQuiosqueSecurityClass : ListSecurity
    {
        private bool _SaldoCaixa;
        [ParameterDescription("Permitir ver o Saldo de Caixa")]
        public bool SaldoCaixa { get { return _SaldoCaixa; } set { _SaldoCaixa = value; } }

        private bool _FechoCaixa;
        [ParameterDescription("Permitir realizar Fecho de Caixa")]
        public bool FechoCaixa { get { return _FechoCaixa; } set { _FechoCaixa = value; } }

        private bool _Desligar;
        [ParameterDescription("Permitir Desligar o Posto")]
        public bool Desligar { get { return _Desligar; } set { _Desligar = value; } }

        /// <summary>
        /// The two test switches are independent of each other and of the POS node's switches.
        /// </summary>
        private bool _TestarImpressora;
        [ParameterDescription("Permite Testar Impressora")]
        public bool TestarImpressora { get { return _TestarImpressora; } set { _TestarImpressora = value; } }

        private bool _TestarCarregamento;
        [ParameterDescription("PErmite Testar Hardware Carregamento")]
        public bool TestarCarregamento { get { return _TestarCarregamento; } set { _TestarCarregamento = value; } }
    }
}

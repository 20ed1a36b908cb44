/*
 * POS settings that extend MioPOSParameters. They hold many switches for ticket printing, cash
 * closing reports and meal coupons, plus a few counts and strings, two ID lists, a meal type and a
 * price table reference. Fields start at their type defaults except the cash closing copy count,
 * the cost decimals and the kiosk card validity, which start at 1, 2 and 1. String setters replace
 * null with an empty string. TabelaPreco resolves refTabelaPreco to an entity on each read, and
 * CreateObject hands object creation to Sige3Parameters.Create.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Configs;
using QuabeLor.Applications.Configs.StandartParametersClass;

namespace QuabeLor.Business
{
    /// <summary>
    /// Parâmetros do POS (MioApplication.SIGE.POS.Params).
    /// </summary>
    public class Sige3POSParameters : MioPOSParameters
    {
        /// <summary>
        /// All the flags below start false, so each option stays off until it is set.
        /// </summary>
        private bool _PrintTicketA4;
        /// <summary>
        /// Going by their descriptions, each of these flags turns on one part of the cash closing
        /// output.
        /// </summary>
        private bool _FechoCaixaDescricaoValores;
        private bool _FechoCaixaResumoModoPagamento;
        private bool _FechoCaixaTotalTipoDocumento;
        private bool _FechoDeCaixaInformacaoConsumos;
        private bool _FechoDeCaixaInformacaoIVA;
        private bool _FechoDeCaixaInformacaoProduto;
        private bool _FechoDeCaixaInformacaoVendaCartao;
        private bool _FechoDeCaixaInformacaoVendas;
        private bool _RefeicoesDocumentoInterno;
        /// <summary>
        /// The vending and copier restrictions are separate switches, and either can be on without
        /// the other.
        /// </summary>
        private bool _RestricaoConsumoVending;
        private bool _RestricaoConsumoCopiers;
        /// <summary>
        /// Going by their descriptions, the Senha flags choose what a printed meal coupon shows or
        /// prints.
        /// </summary>
        private bool _SenhaImprimeCodigoBarras;
        private bool _SenhaImprimeArmazem;
        private bool _SenhaMostraClasse;
        private bool _SenhaMostraEscalao;
        private bool _SenhaMostraPeriodo;
        private bool _SenhaMostraPrato;
        private bool _SenhaMostraRefeitorio;
        private bool _SenhaMostraTurno;
        private bool _SenhaMostraUnidade;
        private bool _SenhaMostraValidadeProduto;
        private bool _TicketLarguraReduzida;
        private bool _UsaSistemaBonificacaoes;
        private bool _LogVendingMaquina;
        /// <summary>
        /// One copy of the cash closing report by default. The setter accepts any int, including 0.
        /// </summary>
        private int _CopiasFechoCaixa = 1;
        /// <summary>
        /// Zero days until set, and the setter accepts any int.
        /// </summary>
        private int _SenhaValidadeDias;
        /// <summary>
        /// Costs default to 2 decimal places.
        /// </summary>
        private int _NDigitosCusto = 2;
        /// <summary>
        /// Defaults to one year of validity for cards registered at the kiosk, going by its
        /// description.
        /// </summary>
        private int _ValidadeDeCartoesRegistadoNoQuiosque = 1;
        /// <summary>
        /// Both strings start empty rather than null, and their setters keep them that way.
        /// </summary>
        private string _PrinterDefaultName = "";
        private string _UrlCarregamentoAPI = "";
        /// <summary>
        /// Both lists are created here and exposed without setters, so callers edit these same
        /// instances in place.
        /// </summary>
        private List<long> _POSEscondeEntidades = new List<long>();
        /// <summary>
        /// Holds document type IDs as long values, and duplicates are not filtered here.
        /// </summary>
        private List<long> _FechoDeCaixaInformacaoTipoDocumento = new List<long>();

        /// <summary>
        /// A separate A4 ticket flag for the POS, independent of the Gestor and space manager flags
        /// of the same name.
        /// </summary>
        [ParameterDescription("Imprimir os talões em A4")]
        public bool PrintTicketA4 { get { return _PrintTicketA4; } set { _PrintTicketA4 = value; } }

        [ParameterDescription("Fecho de caixa - Descrição dos valores")]
        public bool FechoCaixaDescricaoValores { get { return _FechoCaixaDescricaoValores; } set { _FechoCaixaDescricaoValores = value; } }

        [ParameterDescription("Fecho de caixa - Resumo por modo de pagamento")]
        public bool FechoCaixaResumoModoPagamento { get { return _FechoCaixaResumoModoPagamento; } set { _FechoCaixaResumoModoPagamento = value; } }

        [ParameterDescription("Fecho de caixa - Total por tipo de documento")]
        public bool FechoCaixaTotalTipoDocumento { get { return _FechoCaixaTotalTipoDocumento; } set { _FechoCaixaTotalTipoDocumento = value; } }

        [ParameterDescription("Fecho de caixa - Consumos")]
        public bool FechoDeCaixaInformacaoConsumos { get { return _FechoDeCaixaInformacaoConsumos; } set { _FechoDeCaixaInformacaoConsumos = value; } }

        [ParameterDescription("Fecho de caixa - IVA")]
        public bool FechoDeCaixaInformacaoIVA { get { return _FechoDeCaixaInformacaoIVA; } set { _FechoDeCaixaInformacaoIVA = value; } }

        [ParameterDescription("Fecho de caixa - Produtos")]
        public bool FechoDeCaixaInformacaoProduto { get { return _FechoDeCaixaInformacaoProduto; } set { _FechoDeCaixaInformacaoProduto = value; } }

        [ParameterDescription("Fecho de caixa - Vendas de cartões")]
        public bool FechoDeCaixaInformacaoVendaCartao { get { return _FechoDeCaixaInformacaoVendaCartao; } set { _FechoDeCaixaInformacaoVendaCartao = value; } }

        [ParameterDescription("Fecho de caixa - Vendas")]
        public bool FechoDeCaixaInformacaoVendas { get { return _FechoDeCaixaInformacaoVendas; } set { _FechoDeCaixaInformacaoVendas = value; } }

        [ParameterDescription("Refeições em documento interno")]
        public bool RefeicoesDocumentoInterno { get { return _RefeicoesDocumentoInterno; } set { _RefeicoesDocumentoInterno = value; } }

        [ParameterDescription("Restrição de consumo nas máquinas de vending")]
        public bool RestricaoConsumoVending { get { return _RestricaoConsumoVending; } set { _RestricaoConsumoVending = value; } }

        [ParameterDescription("Restrição de consumo nas fotocopiadoras")]
        public bool RestricaoConsumoCopiers { get { return _RestricaoConsumoCopiers; } set { _RestricaoConsumoCopiers = value; } }

        [ParameterDescription("Senhas - Imprimir código de barras")]
        public bool SenhaImprimeCodigoBarras { get { return _SenhaImprimeCodigoBarras; } set { _SenhaImprimeCodigoBarras = value; } }

        [ParameterDescription("Senhas - Imprimir armazém")]
        public bool SenhaImprimeArmazem { get { return _SenhaImprimeArmazem; } set { _SenhaImprimeArmazem = value; } }

        [ParameterDescription("Senhas - Mostrar a classe")]
        public bool SenhaMostraClasse { get { return _SenhaMostraClasse; } set { _SenhaMostraClasse = value; } }

        [ParameterDescription("Senhas - Mostrar o escalão")]
        public bool SenhaMostraEscalao { get { return _SenhaMostraEscalao; } set { _SenhaMostraEscalao = value; } }

        [ParameterDescription("Senhas - Mostrar o período")]
        public bool SenhaMostraPeriodo { get { return _SenhaMostraPeriodo; } set { _SenhaMostraPeriodo = value; } }

        [ParameterDescription("Senhas - Mostrar o prato")]
        public bool SenhaMostraPrato { get { return _SenhaMostraPrato; } set { _SenhaMostraPrato = value; } }

        [ParameterDescription("Senhas - Mostrar o refeitório")]
        public bool SenhaMostraRefeitorio { get { return _SenhaMostraRefeitorio; } set { _SenhaMostraRefeitorio = value; } }

        [ParameterDescription("Senhas - Mostrar o turno")]
        public bool SenhaMostraTurno { get { return _SenhaMostraTurno; } set { _SenhaMostraTurno = value; } }

        [ParameterDescription("Senhas - Mostrar a unidade")]
        public bool SenhaMostraUnidade { get { return _SenhaMostraUnidade; } set { _SenhaMostraUnidade = value; } }

        [ParameterDescription("Senhas - Mostrar a validade do produto")]
        public bool SenhaMostraValidadeProduto { get { return _SenhaMostraValidadeProduto; } set { _SenhaMostraValidadeProduto = value; } }

        [ParameterDescription("Talões - Largura reduzida")]
        public bool TicketLarguraReduzida { get { return _TicketLarguraReduzida; } set { _TicketLarguraReduzida = value; } }

        [ParameterDescription("Usar o sistema de bonificações")]
        public bool UsaSistemaBonificacaoes { get { return _UsaSistemaBonificacaoes; } set { _UsaSistemaBonificacaoes = value; } }

        [ParameterDescription("Registar as mensagens das máquinas de vending")]
        public bool LogVendingMaquina { get { return _LogVendingMaquina; } set { _LogVendingMaquina = value; } }

        [ParameterDescription("Fecho de caixa - Cópias")]
        public int CopiasFechoCaixa { get { return _CopiasFechoCaixa; } set { _CopiasFechoCaixa = value; } }

        [ParameterDescription("Senhas - Dias de validade")]
        public int SenhaValidadeDias { get { return _SenhaValidadeDias; } set { _SenhaValidadeDias = value; } }

        [ParameterDescription("Número de casas decimais do custo")]
        public int NDigitosCusto { get { return _NDigitosCusto; } set { _NDigitosCusto = value; } }

        [ParameterDescription("Anos de validade dos cartões registados no quiosque")]
        public int ValidadeDeCartoesRegistadoNoQuiosque { get { return _ValidadeDeCartoesRegistadoNoQuiosque; } set { _ValidadeDeCartoesRegistadoNoQuiosque = value; } }

        /// <summary>
        /// Assigning null stores an empty string, so the getter never returns null.
        /// </summary>
        [ParameterDescription("Impressora dos talões")]
        public string PrinterDefaultName { get { return _PrinterDefaultName; } set { _PrinterDefaultName = value ?? ""; } }

        /// <summary>
        /// Follows the same null-to-empty rule as PrinterDefaultName.
        /// </summary>
        [ParameterDescription("Endereço da API de carregamentos")]
        public string UrlCarregamentoAPI { get { return _UrlCarregamentoAPI; } set { _UrlCarregamentoAPI = value ?? ""; } }

        /// <summary>
        /// As entidades que o POS não mostra.
        /// </summary>
        public List<long> POSEscondeEntidades { get { return _POSEscondeEntidades; } }

        /// <summary>
        /// Fecho de caixa - os tipos de documento detalhados.
        /// </summary>
        public List<long> FechoDeCaixaInformacaoTipoDocumento { get { return _FechoDeCaixaInformacaoTipoDocumento; } }

        /// <summary>
        /// Delegates creation of parameter objects of a given type to Sige3Parameters.Create, as
        /// the accounting parameters also do.
        /// </summary>
        public override object CreateObject(Type type)
        {
            return Sige3Parameters.Create(type);
        }


        /// <summary>
        /// Auto-property with no explicit backing field. It starts at the TipoRefeicoes value 0.
        /// </summary>
        [ParameterDescription("Tipo de refeições (produto refeição, menu ou autoatendimento)")]
        public QuabeLor.Business.Menus.TipoRefeicoes TipoDeRefeicoes { get; set; }

        /// <summary>
        /// Stores only the price table ID; 0 means no table.
        /// </summary>
        [ParameterDescription("Tabela de preços do POS")]
        public long refTabelaPreco { get; set; }

        /// <summary>
        /// A tabela de preços do POS (refTabelaPreco); null sem tabela.
        /// </summary>
        public QuabeLor.Business.Produtos.TabelaPreco TabelaPreco
        {
            get
            {
                // 0 returns null without touching the database.
                if (refTabelaPreco == 0) return null;
                // Always built on Sige3AppBase.Database, never on a database chosen by the caller.
                QuabeLor.Business.Produtos.TabelaPreco tabela = new QuabeLor.Business.Produtos.TabelaPreco(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                // An ID with no matching row also gives null, the same result as 0.
                return tabela.Select(refTabelaPreco) ? tabela : null;
            }
        }
    }
}

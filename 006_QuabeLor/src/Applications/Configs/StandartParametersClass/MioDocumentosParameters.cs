/*
 * Holds the printing settings for documents and receipt slips as plain properties, each tagged
 * with a ParameterDescription label, and answers for each document type whether a slip should be
 * printed. The properties store whatever they are given, with no range or null checks; only the
 * field initialisers set defaults. ByTipo is the one piece of logic. It maps each TiposDocumento
 * value to one of the print flags, with several types sharing one flag. It negates most flags
 * because their labels read "do not print". A type the switch does not name yields true, so its
 * slip prints.
 */
using System;

using QuabeLor.Data;
using System.Drawing;
using QuabeLor.Properties;
using QuabeLor.Applications.Configs.StandartParametersClass;
using QuabeLor.Types.Enums2;


namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    public partial class MioDocumentosParameters : ParameterClass
    {
        #region Icon
        /// <summary>
        /// Supplies the group's icon from the project resources; the kiosk and reports groups
        /// return this same resource.
        /// </summary>
        public override Icon Icon
        {
            get { return Resources.icon_newdoc; }
        }

        #endregion

        #region Campos
        /// <summary>
        /// VAT printing starts switched on, unlike the per-type print flags below, which start
        /// false.
        /// </summary>
        private bool _IvaPrint = true;
        /// <summary>
        /// Has no initialiser, so it reads 0.0 until a value is stored; the setter accepts any
        /// double, including 0 and negatives.
        /// </summary>
        private double _DocumentsDuasMoedasCambio;
        /// <summary>
        /// Strings without an initialiser here start null, whereas the footer strings below start
        /// empty, so code reading these values must handle null.
        /// </summary>
        private string _DocumentsDuasMoedasFormat;
        private string _PrintExtensoMoeda;
        private bool _DocumentsDuasMoedas;
        private bool _PrintPublicoCabecalho;
        /// <summary>
        /// Starts at 0 until configured and is stored as given.
        /// </summary>
        private int _A4TotalsWidth;
        private bool _ImprimeHeaderEntidadeA4;

        /// <summary>
        /// Receipt width and logo size are in millimetres, as the descriptions say; nothing here
        /// checks their range, so zero stays zero. The width starts at 57, the width of a slip that
        /// reads no parameter (QuabeLor.Print.Ticket.xx).
        /// </summary>
        private int _TicketWidth = 57;
        /// <summary>
        /// Logo width and height start at 0 each, whatever TicketUseLogo is set to.
        /// </summary>
        private int _TicketLogoWidth;
        private int _TicketLogoHeight;
        private bool _TicketUseLogo;
        private string _TicketHeaderText;
        /// <summary>
        /// Header font size starts at 0 until configured.
        /// </summary>
        private int _TicketHeaderFontSize;
        
        /// <summary>
        /// Footer lines start as empty strings rather than null, so they can be printed or measured
        /// without a null check until something assigns null.
        /// </summary>
        private string _TicketFooter1 = "";
        private string _TicketFooter2 = "";
        private bool _TicketPrintSaldo;
        private bool _TicketPrintBarCode;

        /// <summary>
        /// One flag per slip kind. Most are labelled "do not print", so true suppresses the slip.
        /// DocumentsPrintDocumentoInterno is labelled "print", so for it true enables printing, and
        /// ByTipo applies that difference.
        /// </summary>
        private bool _DocumentsPrintCarregamento;
        private bool _DocumentsPrintDocumentoInterno;
        private bool _DocumentsPrintCarregamentoExtorno;
        private bool _DocumentsPrintCarregamentoMB;
        private bool _DocumentsPrintEncomenda;
        private bool _DocumentsPrintEncomendaExtorno;
        private bool _DocumentsPrintFactura;
        private bool _DocumentsPrintFacturaExtorno;
        private bool _DocumentsPrintGR;
        private bool _DocumentsPrintNotaCrediro;
        private bool _DocumentsPrintNotaDebito;
        private bool _DocumentsPrintNumerario;
        private bool _DocumentsPrintNumerarioExtorno;
        private bool _DocumentsPrintOD;
        private bool _DocumentsPrintRecibo;
        private bool _DocumentsPrintReciboExtorno;
        private bool _DocumentsPrintTicket;
        private bool _DocumentsPrintTicketExtorno;
        private bool _DocumentsPrintVale;
        private bool _DocumentsPrintValeExtorno;
        private bool _DocumentsPrintVD;
        private bool _DocumentsPrintVDExtorno;

        /// <summary>
        /// Amount in words starts switched on; the document footer texts start empty.
        /// </summary>
        private bool _PrintExtenso = true;
        private string _MensagemIsento = "";
        private string _Footer2 = "";

        #endregion

        #region Propriedades

        #region Impressão de Documentos
        /// <summary>
        /// ParameterDescription gives the label shown for each setting; each property here is a
        /// plain pass-through to its field.
        /// </summary>
        [ParameterDescription("Imprimir IVA")]
        public bool IvaPrint { get { return _IvaPrint; } set { _IvaPrint = value; } }

        [ParameterDescription("Duas moedas")]
        public double DocumentsDuasMoedasCambio
        {
            get { return _DocumentsDuasMoedasCambio; }
            set { _DocumentsDuasMoedasCambio = value; }
        }

        [ParameterDescription("Formato de duas moedas")]
        public string DocumentsDuasMoedasFormat
        {
            get { return _DocumentsDuasMoedasFormat; }
            set { _DocumentsDuasMoedasFormat = value; }
        }

        [ParameterDescription("Impressão de moeda por extenso")]
        public string PrintExtensoMoeda
        {
            get { return _PrintExtensoMoeda; }
            set { _PrintExtensoMoeda = value; }
        }

        [ParameterDescription("Documento com duas moedas")]
        public bool DocumentsDuasMoedas
        {
            get { return _DocumentsDuasMoedas; }
            set { _DocumentsDuasMoedas = value; }
        }

        [ParameterDescription("Imprime cabeçalho público")]
        public bool PrintPublicoCabecalho
        {
            get { return _PrintPublicoCabecalho; }
            set { _PrintPublicoCabecalho = value; }
        }

        [ParameterDescription("A4 Largura Total")]
        public int A4TotalsWidth
        {
            get { return _A4TotalsWidth; }
            set { _A4TotalsWidth = value; }
        }
        [ParameterDescription("Imprime Nome da Entidade A4")]
        public bool ImprimeHeaderEntidadeA4
        {
            get { return _ImprimeHeaderEntidadeA4; }
            set { _ImprimeHeaderEntidadeA4 = value; }
        }
        #endregion

        #region Impressão de Talões
        [ParameterDescription("Talões - Largura (mm)")]
        public int TicketWidth
        {
            get { return _TicketWidth; }
            set { _TicketWidth = value; }
        }

        /// <summary>
        /// Width and height are separate settings, so the logo's proportions are whatever the two
        /// stored values give.
        /// </summary>
        [ParameterDescription("Talões - Largura Logotipo (mm)")]
        public int TicketLogoWidth
        {
            get { return _TicketLogoWidth; }
            set { _TicketLogoWidth = value; }
        }

        [ParameterDescription("Talões - Altura Logotipo (mm)")]
        public int TicketLogoHeight
        { 
            get { return _TicketLogoHeight; } 
            set { _TicketLogoHeight = value; } 
        }

        [ParameterDescription("Talões - Imprimir Logotipo")]
        public bool TicketUseLogo { get { return _TicketUseLogo; } set { _TicketUseLogo = value; } }

        [ParameterDescription("Talões - Linha Cabeçalho")]
        public string TicketHeaderText { get { return _TicketHeaderText; } set { _TicketHeaderText = value; } }

        [ParameterDescription("Talões - Tamanho da Fonte do Cabeçalho")]
        public int TicketHeaderFontSize { get { return _TicketHeaderFontSize; } set { _TicketHeaderFontSize = value; } }

        [ParameterDescription("Talões - 1ª Linha do Rodapé")]
        public string TicketFooter1 { get { return _TicketFooter1; } set { _TicketFooter1 = value; } }

        [ParameterDescription("Talões - 2ª Linha do Rodapé")]
        public string TicketFooter2 { get { return _TicketFooter2; } set { _TicketFooter2 = value; } }

        [ParameterDescription("Talões - Imprimir Saldo")]
        public bool TicketPrintSaldo { get { return _TicketPrintSaldo; } set { _TicketPrintSaldo = value; } }

        [ParameterDescription("Talões - Imprimir Código de Barras")]
        public bool TicketPrintBarCode { get { return _TicketPrintBarCode; } set { _TicketPrintBarCode = value; } }

        /// <summary>
        /// True suppresses slips for NotaDeCarregamento and CarregamentoSocial alike, since ByTipo
        /// maps both to this field.
        /// </summary>
        [ParameterDescription("Talões - Não imprimir Talões Carregamento")]
        public bool DocumentsPrintCarregamento { get { return _DocumentsPrintCarregamento; } set { _DocumentsPrintCarregamento = value; } }

        /// <summary>
        /// Opposite sense to its neighbours: true means internal documents and TalaoDespesa slips
        /// are printed; left at false, ByTipo returns false for both.
        /// </summary>
        [ParameterDescription("Talões - Imprimir Talões de Documento Interno")]
        public bool DocumentsPrintDocumentoInterno
        {
            get { return _DocumentsPrintDocumentoInterno; }
            set { _DocumentsPrintDocumentoInterno = value; }
        }

        [ParameterDescription("Talões - Não imprimir Talões Anulação de Carregamento")]
        public bool DocumentsPrintCarregamentoExtorno
        { get { return _DocumentsPrintCarregamentoExtorno; } set { _DocumentsPrintCarregamentoExtorno = value; } }

        [ParameterDescription("Talões - Não imprimir Talões Carregamento Multibanco")]
        public bool DocumentsPrintCarregamentoMB { get { return _DocumentsPrintCarregamentoMB; } set { _DocumentsPrintCarregamentoMB = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Nota de encomenda")]
        public bool DocumentsPrintEncomenda { get { return _DocumentsPrintEncomenda; } set { _DocumentsPrintEncomenda = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de nota de encomenda")]
        public bool DocumentsPrintEncomendaExtorno { get { return _DocumentsPrintEncomendaExtorno; } set { _DocumentsPrintEncomendaExtorno = value; } }

        /// <summary>
        /// ByTipo also reads this flag for FaturaSimplificada.
        /// </summary>
        [ParameterDescription("Talões - Não imprimir Talões de Factura")]
        public bool DocumentsPrintFactura { get { return _DocumentsPrintFactura; } set { _DocumentsPrintFactura = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de factura")]
        public bool DocumentsPrintFacturaExtorno { get { return _DocumentsPrintFacturaExtorno; } set { _DocumentsPrintFacturaExtorno = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Guia de remessa")]
        public bool DocumentsPrintGR { get { return _DocumentsPrintGR; } set { _DocumentsPrintGR = value; } }

        /// <summary>
        /// Besides credit notes, ByTipo also reads this flag for EstornoAutoConsumo and
        /// DocumentoPagamento.
        /// </summary>
        [ParameterDescription("Talões - Não imprimir Talões de Nota de Crédito")]
        public bool DocumentsPrintNotaCrediro { get { return _DocumentsPrintNotaCrediro; } set { _DocumentsPrintNotaCrediro = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Nota de Débito")]
        public bool DocumentsPrintNotaDebito { get { return _DocumentsPrintNotaDebito; } set { _DocumentsPrintNotaDebito = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Entrega em Numerário")]
        public bool DocumentsPrintNumerario { get { return _DocumentsPrintNumerario; } set { _DocumentsPrintNumerario = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de Entrega em Numerário")]
        public bool DocumentsPrintNumerarioExtorno { get { return _DocumentsPrintNumerarioExtorno; } set { _DocumentsPrintNumerarioExtorno = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Operações Diversas")]
        public bool DocumentsPrintOD { get { return _DocumentsPrintOD; } set { _DocumentsPrintOD = value; } }

        /// <summary>
        /// ByTipo also reads this flag for Restituicao slips.
        /// </summary>
        [ParameterDescription("Talões - Não imprimir Talões de Recibo")]
        public bool DocumentsPrintRecibo { get { return _DocumentsPrintRecibo; } set { _DocumentsPrintRecibo = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de Recibo")]
        public bool DocumentsPrintReciboExtorno { get { return _DocumentsPrintReciboExtorno; } set { _DocumentsPrintReciboExtorno = value; } }

        /// <summary>
        /// ByTipo also reads this flag for AutoConsumo slips.
        /// </summary>
        [ParameterDescription("Talões - Não imprimir Talões")]
        public bool DocumentsPrintTicket { get { return _DocumentsPrintTicket; } set { _DocumentsPrintTicket = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de Tickets")]
        public bool DocumentsPrintTicketExtorno { get { return _DocumentsPrintTicketExtorno; } set { _DocumentsPrintTicketExtorno = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Vale")]
        public bool DocumentsPrintVale { get { return _DocumentsPrintVale; } set { _DocumentsPrintVale = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de Vale")]
        public bool DocumentsPrintValeExtorno { get { return _DocumentsPrintValeExtorno; } set { _DocumentsPrintValeExtorno = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Venda a Dinheiro")]
        public bool DocumentsPrintVD { get { return _DocumentsPrintVD; } set { _DocumentsPrintVD = value; } }

        [ParameterDescription("Talões - Não imprimir Talões de Anulação de Venda a Dinheiro")]
        public bool DocumentsPrintVDExtorno { get { return _DocumentsPrintVDExtorno; } set { _DocumentsPrintVDExtorno = value; } }
        #endregion

        #region Impressão de Documentos
        [ParameterDescription("Imprimir Montante por Extenso")]
        public bool PrintExtenso { get { return _PrintExtenso; } set { _PrintExtenso = value; } }
        /// <summary>
        /// Labelled as the first footer line although named MensagemIsento; it is the document
        /// footer, separate from the ticket footers above.
        /// </summary>
        [ParameterDescription("Rodapé - 1ª Linha")]
        public String MensagemIsento { get { return _MensagemIsento; } set { _MensagemIsento = value; } }
        [ParameterDescription("Rodapé - 2ª Linha")]
        public String Footer2 { get { return _Footer2; } set { _Footer2 = value; } }
        #endregion

        #endregion

        #region Métodos
        /// <summary>
        /// Returns true when a slip should be printed for the given type. For most types it negates
        /// the matching "do not print" flag. With DocumentsPrintFactura false (the default),
        /// Factura gives true; set it to true and Factura gives false. Internal documents read
        /// their flag as is. The two menu consumption types give false whatever the settings. Any
        /// type not listed falls to the default and gives true.
        /// </summary>
        public bool ByTipo(TiposDocumento tipo)
        {
            TiposDocumento tipo_local = TiposDocumento.NotaDeCarregamento;
            // Each case returns directly, so no case falls through into the next.
            switch (tipo_local = tipo)
            {
                // Both loading-note types share one flag.
                case TiposDocumento.NotaDeCarregamento: return !_DocumentsPrintCarregamento;
                case TiposDocumento.CarregamentoSocial: return !_DocumentsPrintCarregamento;
                case TiposDocumento.Carregamento_Estorno: return !_DocumentsPrintCarregamentoExtorno;
                case TiposDocumento.Entrega_em_Numerario: return !_DocumentsPrintNumerario;
                case TiposDocumento.Entrega_em_Numerario_Estorno: return !_DocumentsPrintNumerarioExtorno;
                case TiposDocumento.Factura: return !_DocumentsPrintFactura;
                case TiposDocumento.FaturaSimplificada: return !_DocumentsPrintFactura;
                // No negation here: this flag means "print", so its default of false keeps
                // internal documents and TalaoDespesa from printing.
                case TiposDocumento.DOCUMENTOINTERNO: return _DocumentsPrintDocumentoInterno;
                case TiposDocumento.TalaoDespesa: return _DocumentsPrintDocumentoInterno;
                // Menu consumption and its cancellation never get a slip from this method,
                // whatever the flags say.
                case TiposDocumento.AnulacaoConsumoMenus: return false;
                case TiposDocumento.ConsumoMenus: return false;
                // Three types share the credit-note flag.
                case TiposDocumento.EstornoAutoConsumo: return !_DocumentsPrintNotaCrediro;
                case TiposDocumento.DocumentoPagamento: return !_DocumentsPrintNotaCrediro;
                case TiposDocumento.NotaCredito: return !_DocumentsPrintNotaCrediro;
                case TiposDocumento.NotaDebito: return !_DocumentsPrintNotaDebito;
                case TiposDocumento.Encomenda: return !_DocumentsPrintEncomenda;
                case TiposDocumento.Nota_de_EncomendaEstorno: return !_DocumentsPrintEncomendaExtorno;
                case TiposDocumento.OPERACOESDIVERSAS: return !_DocumentsPrintOD;
                case TiposDocumento.Recibo: return !_DocumentsPrintRecibo;
                case TiposDocumento.RECIBOESTORNO: return !_DocumentsPrintReciboExtorno;
                case TiposDocumento.Ticket: return !_DocumentsPrintTicket;
                case TiposDocumento.Ticket_Estorno: return !_DocumentsPrintTicketExtorno;
                case TiposDocumento.Vale: return !_DocumentsPrintVale;
                case TiposDocumento.VENDADINHEIRO: return !_DocumentsPrintVD;
                case TiposDocumento.Venda_a_Dinheiro_Estorno: return !_DocumentsPrintVDExtorno;
                case TiposDocumento.AutoConsumo: return !_DocumentsPrintTicket;
                case TiposDocumento.Restituicao: return !_DocumentsPrintRecibo;
                // Any enum value without a case, including one added to the enum later, prints by
                // default.
                default: return true;
            }
        }
        #endregion
    }
}

/*
 * Holds extra document-printing settings as plain properties over private fields: texts, a
 * character size, on/off switches and a product reference. Every string setter turns null into an
 * empty string, so readers never get null from those properties. The int and bool values keep
 * their type defaults until set. Imprimir hands back the same object instead of a new one.
 */
using System;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    /// <summary>
    /// Os parâmetros de documentos que os talões, as facturas e os documentos A4/A5 lêem além dos de MioDocumentosParameters.cs.
    /// </summary>
    public partial class MioDocumentosParameters
    {
        /// <summary>
        /// Each string field starts as an empty string, the same value its setter stores for null.
        /// A value never set and a value set to null therefore read the same.
        /// </summary>
        private string _Footer1 = "";
        private string _TicketFooter3 = "";
        private string _TicketFooter4 = "";
        private string _CarregamentoFooter = "";
        private string _TextoEntrega = "";
        private string _Tratamento = "";
        private string _PrinterExtraName = "";
        /// <summary>
        /// 0 is the default and, per its description, means the printer's own character size. Any
        /// other int is stored without a range check.
        /// </summary>
        private int _TamanhoCaracteres = 0;
        private bool _DocumentPrintA5;
        /// <summary>
        /// The bool switches have no initializer, so each reads false until it is set.
        /// </summary>
        private bool _FaturaDocumentosEmAberto;
        private bool _ImprimeCreditoCliente;
        private bool _ImprimeDividaCliente;

        /// <summary>
        /// Example: assigning null to Footer1 stores "", and the getter then returns "". Every
        /// string property here follows this pattern.
        /// </summary>
        [ParameterDescription("Rodapé 1")]
        public String Footer1 { get { return _Footer1; } set { _Footer1 = value ?? ""; } }

        [ParameterDescription("Talões - Rodapé 3")]
        public string TicketFooter3 { get { return _TicketFooter3; } set { _TicketFooter3 = value ?? ""; } }

        [ParameterDescription("Talões - Rodapé 4")]
        public string TicketFooter4 { get { return _TicketFooter4; } set { _TicketFooter4 = value ?? ""; } }

        [ParameterDescription("Talões - Rodapé dos carregamentos")]
        public string CarregamentoFooter { get { return _CarregamentoFooter; } set { _CarregamentoFooter = value ?? ""; } }

        [ParameterDescription("Texto da entrega")]
        public string TextoEntrega { get { return _TextoEntrega; } set { _TextoEntrega = value ?? ""; } }

        [ParameterDescription("Tratamento (cartas)")]
        public string Tratamento { get { return _Tratamento; } set { _Tratamento = value ?? ""; } }

        [ParameterDescription("Impressora extra (preparação)")]
        public string PrinterExtraName { get { return _PrinterExtraName; } set { _PrinterExtraName = value ?? ""; } }

        [ParameterDescription("Talões - Tamanho dos caracteres (0: o da impressora)")]
        public int TamanhoCaracteres { get { return _TamanhoCaracteres; } set { _TamanhoCaracteres = value; } }

        [ParameterDescription("Imprimir documentos em A5")]
        public bool DocumentPrintA5 { get { return _DocumentPrintA5; } set { _DocumentPrintA5 = value; } }

        [ParameterDescription("Facturar documentos em aberto")]
        public bool FaturaDocumentosEmAberto { get { return _FaturaDocumentosEmAberto; } set { _FaturaDocumentosEmAberto = value; } }

        [ParameterDescription("Imprimir o crédito do cliente")]
        public bool ImprimeCreditoCliente { get { return _ImprimeCreditoCliente; } set { _ImprimeCreditoCliente = value; } }

        [ParameterDescription("Imprimir a dívida do cliente")]
        public bool ImprimeDividaCliente { get { return _ImprimeDividaCliente; } set { _ImprimeDividaCliente = value; } }

        /// <summary>
        /// Os tipos de documento a imprimir (Imprimir.ByTipo(tipo)).
        /// </summary>
        public MioDocumentosParameters Imprimir
        {
            // Returns this instance, so a caller going through Imprimir reads and changes these
            // very fields.
            get { return this; }
        }

        private Produto _ProdutoPreinscricaoVD;

        /// <summary>
        /// Unlike the strings, this reference is stored as given and is null until set, so readers
        /// must check for null before use.
        /// </summary>
        [ParameterDescription("Produto da venda a dinheiro das pré-inscrições")]
        public Produto ProdutoPreinscricaoVD { get { return _ProdutoPreinscricaoVD; } set { _ProdutoPreinscricaoVD = value; } }
    }
}

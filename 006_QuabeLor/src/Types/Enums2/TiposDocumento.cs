namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Indica os tipos de documentos disponiveis
    /// </summary>
    public enum TiposDocumento
    {

        /// <summary>
        /// Seleccionar at -1000 lies far below the reversal codes, which go no lower than -35.
        /// </summary>
        Seleccionar = -1000,

        VENDADINHEIRO = 1,

        /// <summary>
        /// Most reversals are the negated source code: VENDADINHEIRO 1 pairs with
        /// Venda_a_Dinheiro_Estorno -1.
        /// </summary>
        Venda_a_Dinheiro_Estorno = -1,

        Factura = 2,

        FaturaSimplificada = 3,

        Vale = 4,

        Vale_Estorno = -4,

        Ticket = 5,

        Ticket_Estorno = -5,

        Recibo = 6,
       
        RECIBOESTORNO = -6,

        NotaCredito = 7,

        NotaDebito = 8,

        NotaDeCarregamento = 9,
        
        Carregamento_Estorno = -9,

        Entrega_em_Numerario = 12,

        Entrega_em_Numerario_Estorno = -12,

        OPERACOESDIVERSAS = 16,

        Encomenda = 18,

        Nota_de_EncomendaEstorno = -18,

        EntradaProdutos = 19,
        
        Preparacao_Facturas = 20,
        
        Preparacao_NotaCredito = 21,

        Saida_de_Stock = 22,

        AutoConsumo = 23,

        Restituicao = 24,
        
        DocumentoPagamento = 25,
        
        DOCUMENTOINTERNO = 26,
        
        /// <summary>
        /// This reversal has its own positive code, 27, instead of a negated one.
        /// </summary>
        DocumentoInternoEstorno = 27,
       
        RequisicaoAFornecedor = 28,

        /// <summary>
        /// This reversal also uses a positive code, 29.
        /// </summary>
        EstornoAutoConsumo = 29,

        Regularizacao_de_entrada = 30,

        Regularizacao_de_saida = 31,

        DevolucaoAFornecedor = 32,

        Stock_inicial = 33,

        TalaoDespesa = 34,

        ConsumoMenus = 35,

        AnulacaoConsumoMenus = -35,

        CarregamentoSocial = 36,
        TalaoVendaSuspensa = 37,

        // Tipos que só os documentos impressos nomeiam (valores escolhidos a partir de 100).
        ALOJAMENTO_PEDIDOCAMA = 100,
        ALOJAMENTO_RESERVA = 101,
        Adiantamento = 102,
        CONSIGNACAOCLIENTE = 103,
        CONTROLOIUC = 104,
        CREDITOCONSUMIDOR = 105,
        Cotacao = 106,
        Divida = 107,
        EMTRADA = 108,
        ENCOMENDACLIENTE = 109,
        ENCOMENDAPRODUCAOCABECALHO = 110,
        ENTREGAMATERIAL = 111,
        FACTURAEXPORT = 112,
        FACTURAFINANCEIRA = 113,
        FACTURARECIBO = 114,
        FOLHABONIFICACOES = 115,
        FactRecibo = 116,
        FactRecibosSimp = 117,
        FactTransportePreta = 118,
        FacturaAdiantamento = 119,
        FacturaCompra = 120,
        FacturaExport = 121,
        FacturaExportAdiantamento = 122,
        FacturaPro_forma = 123,
        FacturaPro_formaCompra = 124,
        FacturaReciboRenda = 125,
        FacturacaoInterna = 126,
        FacturacaoInternaCompra = 127,
        FacturacaoRenda = 128,
        FacturacaoTotalArmazemRetalho = 129,
        FatRecCambio = 130,
        FatRecCambioAdiantamento = 131,
        GUIARECEPCAO = 132,
        GUIARECEPCAOFORNECEDOR = 133,
        GUIATRANSPORTE = 134,
        GuiaDeRemessa = 135,
        GuiaRemessa = 136,
        GuiaTransferenciaArmazem = 137,
        GuiaTransporte = 138,
        Guia_Entrada_Devolucao = 139,
        Guia_Entrada_Remessa = 140,
        LIQUIDACAOCARTAO = 141,
        MARCARECEPCAO = 142,
        MARCARECEPCAOENTRADA = 143,
        MovimentosDeConta = 144,
        NotaDeDevolucao = 145,
        NotaDevolucao = 146,
        OPERACOESEXTERIOR = 147,
        ORCAMENTO = 148,
        OutrosDocumentos = 149,
        PROFORMA = 150,
        PropostaPedido = 151,
        RESERVAMESA = 152,
        ReciboCheques = 153,
        ReciboCompra = 154,
        ReciboVenda = 155,
        ReciboGeral = 156,
        ReciboTransporte = 157,
        RemessaPatrimonio = 158,
        Renda = 159,
        VendaADinheiroA = 160,
        VendaADinheiroC = 161,
        VendaConsumidorFinalSemConta = 162,
        // Códigos dos tipos na exportação de documentos (valores novos escolhidos a partir de 168).
        NL = 168,
        CarregamentoMultibanco = 169,
        SaidaMultibanco = 170,
        // Tipos que só os documentos impressos nomeiam, acrescentados depois.
        VendaConsumidorFinal = 163,
        FOLHACONSIGNACAOCLIENTE = 164,
        NotaEncomendaCliente = 165,
        // Tipos da listagem Z: a venda a dinheiro, o pagamento e as suas anulações (estorno: o simétrico).
        VendaDinheiro = 166,
        AnulVendaDinheiro = -166,
        Pagamento = 167,
        FacturaMensal = 171,
        // Os nomes dos tipos na exportação TordeLio que não existiam (valores novos a partir de 200).
        RelatorioDeMebros = 200,
        VendaADebito = 201,
        PedidoDebito = 202,
        ReciboContaCorrente = 203,
        NCPositivos = 204,
        NotaDeCreditoSemStock = 205,
        FacturaTransporte = 206,
        FaturaServicos = 207,
        OrcamentoECFaturaSimplificada = 208,
        FaturaCondominios = 209,
        NotaDeCompra = 210,
        NCPositivosMilhasCartao = 211,
        NCPositivosMilhasPassageiro = 212,
        NCPositivosMilhasOperacionais = 213,
        CobrancaPagamentoAvistaDesmaterializada = 214,
        AcertoContaCorrente = 215,
        DoacaoParaAjustamentoCirculante = 216,
        EntradaStockTransferencia = 217,
        SaftContaCorrente = 218,
        NotaDeCreditoServicos = 219,
        NotaDeDebitoServicos = 220,
        FaturaGlobal = 221,
        // Crédito em conta de aluno (valor novo escolhido a seguir aos anteriores).
        CreditoAluno = 172,
        VendaAExportacao = 173,
        CT2VendaADinheiro = 174,
        CT2VendaCartao = 175,
        // Saída fiscal (documento de saída de um sistema certificado) e a sua variante sem faturação por digitação.
        SaidaFiscal = 176,
        NaoFaturarDigitacaoSaidaFiscal = 177,
        DescargaStock = 222,
        DescargaStockEntrada = 223,
        // Os nomes dos tipos no ficheiro diário de documentos para o SAP que não existiam (valores novos a partir de 340).
        NotaCreditoSimplificada = 340,
        ExtornoLancamento = 341,
        Transferencia = 342,
        TPa = 343,
        TPaAutomatica = 344,
        ReciboFornecedor = 345,
        ReciboAVencimento = 346,
        NotaDebitoRefaturacao = 347,
        NotaDebitoRefaturacaoServicos = 348,
        FaturaSimplificada176 = 349,
        ExtornoFactura = 350,
        Nenhum = 0,
        NotaCreditoTicket = 351,
        FacturaTicket = 352,
        // Os tipos cujas séries a configuração das séries oferece que não existiam (valores novos a partir de 400).
        AcertoStock = 400,
        ActvidadeServicoExterno = 401,
        CertificadoDesempenho = 402,
        CertificadoFiabilidade = 403,
        ConsultaInternaCompras = 404,
        ConsultaMercado = 405,
        Diversos = 406,
        DocComercial = 407,
        EncomendaCRM = 408,
        EntradaInventario = 409,
        FacturaCompraCartao = 410,
        FacturaFactoring = 411,
        FacturaVenda = 412,
        FacturacaoInventario = 413,
        FichaRemessa = 414,
        FichaTransporte = 415,
        FolhaObra = 416,
        FolhaTrabalhoPapel = 417,
        OrcamentoSeguro = 418,
        PagamentoRecebimento = 419,
        RequisicaoMateriaHumanos = 420,
        TransferenciaDepositos = 421,
        // Os tipos que a grelha dos documentos distingue que não existiam (valores novos a partir de 353).
        ContratoServiços = 353,
        PropostaServiços = 354,
        ReciboServicos = 355,
        LotService_Bills_Factor = 356,
        ServiceReceipt = 357,
        DescontoFinanceiro = 358,
        CreditNoteLotService = 359,
        // Os nomes dos tipos na exportação para o Primavera que não existiam (valores novos a partir de 360).
        Credito = 360,
        NormativoRestituicao = 361,
        ReciboRestituicao = 362,
        NormativoAdiantamentoCarrega = 363,
        NormativoRestituicaoMedida = 364,
        ReciboNumerarioExtorno = 365,
        ReciboCarregaExtorno = 366,
        // Os nomes dos tipos no talão de total do fecho de caixa que não existiam (valores novos a partir de 430).
        FaturaOnline = 430,
        ReciboOnline = 431,
        EntregaNumerarioOnline = 432,
        SociCarregamentoOnline = 433,
        DividaOnline = 434,
        NotaDebitoFornecedor = 435,
        ItemEntrada = 436,
        PedidoCompra = 437,
        FaturaRetalho = 438,
        NotaCreditoFornecedor = 439,

    }
}

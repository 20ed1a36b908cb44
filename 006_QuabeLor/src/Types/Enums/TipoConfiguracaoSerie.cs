namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Implicit values count on from the last explicit one, leaving 22, 27, 29, 31 and 35 unused.
    /// </summary>
    public enum TipoConfiguracaoSerie
    {
        Selecionar,
        CaixaTransferencia,
        OperacoesDiversas,
        Carregamento,
        CarregamentoExtorno,
        EntregaNumerario,
        EntregaNumerarioExtorno,
        FacturaSimplificada,
        FacturaExtorno,
        NotaCredito,
        NotaCreditoExtorno,
        NotaDebito,
        NotaDebitoExtorno,
        NotaEncomenda,
        NotaEncomendaExtorno,
        NotaEntrada,
        Recibo,
        ReciboExtorno,
        RetornoSaldo,
        RetornoSaldoExtorno,
        Ticket,
        TicketExtorno,
        /// <summary>
        /// Pinned at 23. Inserting a member above this line does not move Vale or the members after
        /// it.
        /// </summary>
        Vale = 23,
        ValeExtorno,
        VendaDinheiro,
        VendaDinheiroEstorno,
        AutoConsumo = 28,
        ProcessamentoAutomatico = 30,
        NotaCreditoSeriePreparacao = 32,
        FacturacaoSeriePreparacao,
        FacturaManual,
        /// <summary>
        /// Pinned at 36. The members after it run from NotaSaida 37 to CarregamentoSocial 54,
        /// then VendaRefeicoes 55 to Unicard_Wallet 61.
        /// </summary>
        Factura = 36,
        NotaSaida,
        ProcessamentoAutomaticoNotaCredito,
        Restituicao,
        GeracaoPassesGestor,
        Reciboadiantamento,
        DocumentoInterno,
        DocumentoInternoEstorno,
        RequisicaoAFornecedor,
        ExtornoAutoConsumo,
        RegularizacaoEntrada,
        RegularizacaoSaida,
        DevolucaoAFornecedor,
        StockInicial,
        TalaoDespesa,
        SerieParaCaucoes,
        ConsumoMenu,
        AnulacaoConsumoMenu,
        CarregamentoSocial,
        VendaRefeicoes,
        Postos,
        EntradaProdutos,
        PendenteDeCobranca,
        DocumentosDiversosEntrada,
        DocumentosDiversosSaida,
        Unicard_Wallet,
        OperacoesDiversas_Normal = OperacoesDiversas,
        Indefinido = Selecionar,
        Undefined = Selecionar,
        TipoDocumentoRequisicoFornecedos = RequisicaoAFornecedor,
        RequisicoesAFornecedores = RequisicaoAFornecedor
    }
}

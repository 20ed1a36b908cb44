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

        Venda_a_Dinheiro = 1,

        /// <summary>
        /// Most reversals are the negated source code: Venda_a_Dinheiro 1 pairs with
        /// Venda_a_Dinheiro_Estorno -1.
        /// </summary>
        Venda_a_Dinheiro_Estorno = -1,

        Factura_a_Cliente = 2,

        FacturaSimplificada = 3,

        Vale = 4,

        Vale_Estorno = -4,

        Ticket = 5,

        Ticket_Estorno = -5,

        Recibo = 6,
       
        Recibo_Estorno = -6,

        Nota_de_Credito = 7,

        Nota_de_Debito = 8,

        Carregamento = 9,
        
        Carregamento_Estorno = -9,

        Entrega_em_Numerario = 12,

        Entrega_em_Numerario_Estorno = -12,

        Operacoes_Diversas = 16,

        Nota_de_Encomenda = 18,

        Nota_de_EncomendaEstorno = -18,

        Nota_de_Entrada = 19,
        
        Preparacao_Facturas = 20,
        
        Preparacao_NotaCredito = 21,

        Saida_de_Stock = 22,

        AutoConsumo = 23,

        Restituicao = 24,
        
        Reciboadiantamento = 25,
        
        DocumentoInterno = 26,
        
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
        InventarioInicial = Stock_inicial,

        // Outras grafias dos mesmos tipos.
        Fatura = Factura_a_Cliente,
        Factura = Factura_a_Cliente,
        FaturaSimplificada = FacturaSimplificada,
        NotaCredito = Nota_de_Credito,
        NotaDeCredito = Nota_de_Credito,
        NotaDebito = Nota_de_Debito,
        NotaDeDebito = Nota_de_Debito,
        ReciboAnuloRecibo = Recibo_Estorno,
        NotaDeCarregamento = Carregamento,
        VendaConsumidorFinal = Venda_a_Dinheiro,

    }
}

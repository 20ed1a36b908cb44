namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Kinds of document line; stored as int, so keep the order.
    /// </summary>
    public enum DocumentoLinhaTipos : int
    {
        Normal,
        Texto,
        Valor,
        Contabilidade,
        Encomenda,
        Entrada,
        DescontoFinanceiro,
        Adiantamento,
        Retencao,
        Carregamento,
        ValorZero,
        ProdutoEmFalta,
        Desconto,
        Artigo,
        ArtigoAgregador,
        ArtigoComponente,
        ArtigoGasoleo,
        BaloesCheios,
        BaloesVazios,
        Barcode,
        ConsultaPrecario,
        Imposto,
        Nula,
        Observacao,
        Principal,
        Result,
        ResultImp,
        RodapeComentariosSerie,
        Title,
        // Outras grafias dos mesmos tipos.
        Produto = Normal,
        Comentario = Texto,
        Default = Normal,
        Descricao = Texto,
        Comentarios = Texto,
        // Tipos que as impressões dos documentos nomeiam (valores escolhidos a partir de 29).
        TextoExplicativo = 29,
        Serviço = 30,
        Debitos = 31,
        Lectivo = 32,
        Portes = 33,
        ProdutoServicoTS = 34,
        ProdutoServicoC = 35,
        Cabecalho = 36,
        Mensagens = 37,
        LinhaCambio = 38,
        LinhaEuro = 39,
        // Outras grafias: o produto e o produto/serviço são linhas normais, a observação é Observacao, a linha de
        // uma conta (plano) é a de carregamento, a de adiantamento de factura é Adiantamento.
        Producto = Normal,
        ProdutoServicoS = Normal,
        Obs = Observacao,
        Plano = Carregamento,
        AdiantamentoFactura = Adiantamento,
        // Tipos que a imputação a centros de custo distingue (números escolhidos a partir de 40).
        Conteudo = 40,
        Prestacao = 41,
        Depreciacao = 42,
        Conta_Corrente = 43,
        Encargo = 44,
        // A linha de total e a linha de oferta, que o ficheiro diário de documentos para o SAP distingue (valores novos).
        Total = 45,
        Oferta = 46,
        // As grelhas de linhas dos documentos (DocumentGrid): linhas de entrada de produtos, linhas sem tipo, todos os tipos.
        EntradaProdutos = 47,
        Empty = 48,
        All = 49,
        // A linha de um documento que não mexe no stock (factura manual).
        NoMovementDocument = 50,
        // A linha de adiantamento ou restituição que a exportação para o Primavera distingue (valor novo).
        Servico = 51
    }
}

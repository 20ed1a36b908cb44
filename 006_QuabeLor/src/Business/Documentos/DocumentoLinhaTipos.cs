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
        TextoExplicativo = Texto,
        // Tipos que a imputação a centros de custo distingue (números escolhidos a seguir a Title).
        Conteudo = 29,
        Prestacao = 30,
        Depreciacao = 31,
        Conta_Corrente = 32,
        Encargo = 33
    }
}

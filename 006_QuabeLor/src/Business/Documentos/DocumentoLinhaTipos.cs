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
        // Outras grafias dos mesmos tipos.
        Produto = Normal,
        Comentario = Texto
    }
}

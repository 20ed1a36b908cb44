namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    /// <summary>
    /// O que a exportação faz aos cartões do pedido: Tudo cria-os pedidos (à espera do fornecedor), ApenasAssociar
    /// só os associa aos utilizadores (inactivos, activados depois na atribuição).
    /// </summary>
    public enum PedidoProcessamentoTipo
    {
        Tudo,
        ApenasAssociar
    }
}

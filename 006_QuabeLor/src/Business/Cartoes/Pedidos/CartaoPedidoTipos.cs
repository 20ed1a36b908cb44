namespace QuabeLor.Business.Cartoes.Pedidos
{
    /// <summary>
    /// Tipo de cartão a pedir (parâmetro CartaoPedidoTipo e exportação do pedido).
    /// </summary>
    public enum CartaoPedidoTipos
    {
        PVC = 0,
        Mobi = 1,
        Substituicao = 2,
        Refeição = 3
    }
}

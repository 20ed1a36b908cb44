namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho
{
    /// <summary>
    /// Como acabou a exportação de um pedido de cartões.
    /// </summary>
    public enum ExportacaoResultsTipos
    {
        ok,
        error,
        cancel
    }
}

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    /// <summary>
    /// O que fazer aos cartões de um pedido importado: nada (cancelado), associá-los aos utilizadores, ou associá-los e activá-los.
    /// </summary>
    public enum ImportarPedidosTipos
    {
        Nenhum,
        associar,
        AssociarEactivar
    }
}

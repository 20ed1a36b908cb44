namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Estados que um cartão pode ter atribuído
    /// </summary>
    public enum CartaoEstados
    {
        /// <summary>
        /// Estado normal
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Estado de pedido
        /// </summary>
        Pedido = 1,
        /// <summary>
        /// Estado de bloqueado
        /// </summary>
        Bloqueado = 2,
        /// <summary>
        /// Estado inactivo
        /// </summary>
        Inactivo = 3,
        // The names the other parts use. Valido is a requested card not yet activated: a user's card list leaves it out,
        // and the card requests' history activates it or, its request deleted, removes it.
        Activo = Normal, Valido = Pedido, Inativo = Inactivo, Desativo = Inactivo,
        Visitante = 4, Stock = 5, Retido = 6, Anulado = 7, Eliminado = 8, PorEntregar = 9, Inutilizado = 10, ControloAcesso = 11,
        NaoDefinido = -1, Aberto = Normal
    }
}

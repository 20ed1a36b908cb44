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
        Activo = 0,
        /// <summary>
        /// Estado de pedido
        /// </summary>
        Valido = 1,
        /// <summary>
        /// Estado de bloqueado
        /// </summary>
        Bloqueado = 2,
        /// <summary>
        /// Estado inactivo
        /// </summary>
        Inativo = 3,
        // Valido is a requested card not yet activated: a user's card list leaves it out,
        // and the card requests' history activates it or, its request deleted, removes it.
        Visitante = 4, Stock = 5, Retido = 6, Anulado = 7, Eliminado = 8, PorEntregar = 9, Inutilizado = 10, ControloAcesso = 11,
        NaoDefinido = -1
    }
}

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
        Activo = Normal, Valido = Normal, Inativo = Inactivo, Desativo = Inactivo,
        Visitante = 4, Stock = 5, Retido = 6, Anulado = 7, Eliminado = 8, PorEntregar = 9, Inutilizado = 10, ControloAcesso = 11,
        NaoDefinido = -1, Aberto = Normal
    }
}

namespace QuabeLor.Types.Enums
{
    /// <summary>
    ///Representa os tipos de ação que originaram a um registo de auditoria 
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// Personalizada
        /// </summary>
        Custom = 100000,
        /// <summary>
        /// Remoção
        /// </summary>
        Delete = 10000,
        /// <summary>
        /// Adição
        /// </summary>
        Create = 1000,
        /// <summary>
        /// Edição
        /// </summary>
        Edit = 100,
        /// <summary>
        /// Visulizacão
        /// </summary>
        View = 10,
        /// <summary>
        /// Negado
        /// </summary>
        Denied = 0
    }
}

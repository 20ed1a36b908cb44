namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Representa as icones disponíveis
    /// </summary>
    public enum UtilizadorGrupoIcons
    {
        /// <summary>
        /// Icon1 is 0, so IconN has the value N - 1.
        /// </summary>
        Icon1,
        Icon2,
        Icon3,
        Icon4,
        Icon5,
        Icon6,
        Icon7,
        Icon8,
        Icon9,
        Icon10
    }
}

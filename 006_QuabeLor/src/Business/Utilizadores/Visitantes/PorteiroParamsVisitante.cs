namespace QuabeLor.Business.Utilizadores.Visitantes
{
    /// <summary>
    /// O que o porteiro pede ao registar um visitante.
    /// </summary>
    public enum PorteiroParamsVisitante
    {
        ObrigarLer
    }
}

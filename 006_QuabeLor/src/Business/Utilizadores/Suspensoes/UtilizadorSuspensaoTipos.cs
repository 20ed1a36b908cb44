namespace QuabeLor.Business.Utilizadores.Suspensoes
{
    /// <summary>
    /// O que uma suspensão de um utilizador impede.
    /// </summary>
    public enum UtilizadorSuspensaoTipos
    {
        RefeicaoOnline = 0,
    }
}

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Estado de uma conta de utilizador.
    /// </summary>
    public enum EstadoContaTipos
    {
        Activa = 0,
        Suspensa = 1,
        Inactivo = 2,
    }
}

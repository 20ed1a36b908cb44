namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Estado de uma conta de utilizador.
    /// </summary>
    public enum EstadoContaTipos
    {
        Activa = 0,
        Suspensa = 1,
        Inactiva = 2,
        // nomes com que as outras partes os escrevem
        Activo = Activa, Inactivo = Inactiva,
    }
}

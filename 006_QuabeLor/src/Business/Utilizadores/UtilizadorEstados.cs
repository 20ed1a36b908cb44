namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Estado de um utilizador.
    /// </summary>
    public enum UtilizadorEstados
    {
        Activo = 0,
        Inactivo = 1,
        Invalido = 2,
        Pendente = 3,
        Apagado = 4,
    }
}

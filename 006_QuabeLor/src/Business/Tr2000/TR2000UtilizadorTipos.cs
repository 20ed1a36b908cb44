namespace QuabeLor.Business.Tr2000
{
    /// <summary>
    /// O que uma linha de utilizadores de um perfil de exportação TR2000 indica: um utilizador ou um grupo inteiro.
    /// </summary>
    public enum TR2000UtilizadorTipos
    {
        Utilizador = 0,
        Grupo = 1
    }
}

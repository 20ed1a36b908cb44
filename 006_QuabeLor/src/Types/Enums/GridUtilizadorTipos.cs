namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Colunas da lista de utilizadores do Gestor (parâmetro GridUtilizadorTipo); Cliente, o valor por omissão.
    /// </summary>
    public enum GridUtilizadorTipos
    {
        Cliente,
        Colegio,
        Detalhado,
        Alunos
    }
}

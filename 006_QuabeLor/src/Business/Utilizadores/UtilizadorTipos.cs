namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Tipo de utilizador. Os códigos são os dos grupos por defeito (UtilizadorGrupoTipos), para que
    /// UtilizadorGrupo.AddDefaultUserGroup receba o tipo de um utilizador; Todos (0) é "qualquer tipo" nas pesquisas.
    /// </summary>
    public enum UtilizadorTipos
    {
        Todos = 0,
        Visitante = -2,
        Professor = -3,
        Funcionario = -4,
        Aluno = -5,
        Motorista = -6,
        Outros = -8,
        Cliente = -16,
        Encarregado = -17,
        GestorConta = -18,
        Msg52System = -19,
        // tipo de grupo que nenhum utilizador tem (valor escolhido)
        EntidadesEstadoNulo = -99,
    }
}

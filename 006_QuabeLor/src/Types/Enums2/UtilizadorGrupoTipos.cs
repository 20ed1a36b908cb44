namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Representa os tipos de grupos
    /// </summary>
    public enum UtilizadorGrupoTipos
    {
        /// <summary>
        /// All codes are negative, from -2 to -12, so the default 0 names no member.
        /// </summary>
        visitante = -2,
        professor = -3,
        funcionario = -4,
        aluno = -5,
        Motorista = -6,
        fornecedor = -7,
        Outro = -8,
        operador = -9,
        OperadorEscola = -10,
        Inactivo = -11,
        ExAluno = -12,
        Seleccionar = -1000,
        // nomes com que as outras partes os escrevem
        Aluno = aluno, Alunos = aluno, Estudante = aluno, Professor = professor, Professores = professor, Docente = professor, BaseProfessor = professor, Funcionario = funcionario, Funcionarios = funcionario, Visitante = visitante, Outros = Outro, Nenhum = Seleccionar,
        Externos = -13, GabinetesDepartamentos = -14, GabinetesNucleosEstudantes = -15, Cliente = -16,
        Todos = Seleccionar,
        Colaborador = funcionario,
        Visitants = -20,
        External = -21,
        Intern = -17,
        NotPresent = -18,
        Undefined = -19,
        Empty = Seleccionar,
    }
}

/*
 * Every group type is negative, from -2 down to -21, with Nenhum at -1000. Neither -1 nor 0 is
 * used, so default value 0 names no member, and declaration order does not follow the numbers.
 */
namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Representa os tipos de grupos
    /// </summary>
    public enum UtilizadorGrupoTipos
    {
        Visitante = -2,
        Professores = -3,
        Funcionarios = -4,
        Aluno = -5,
        Motorista = -6,
        fornecedor = -7,
        Outros = -8,
        operador = -9,
        OperadorEscola = -10,
        Inactivo = -11,
        ExAluno = -12,
        Nenhum = -1000,
        Externos = -13, GabinetesDepartamentos = -14, GabinetesNucleosEstudantes = -15, Cliente = -16,
        Visitants = -20,
        External = -21,
        Intern = -17,
        NotPresent = -18,
        Undefined = -19,
    }
}

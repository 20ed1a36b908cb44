/*
 * Selecionar is -1, so default value 0 is Utilizador, not Selecionar.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TiposCentroCusto
    {
        Selecionar = -1,
        Utilizador = 0,
        Turma = 1,
        Ano = 2,
        Ciclo = 3,
        Grupo = 4       
    }
}

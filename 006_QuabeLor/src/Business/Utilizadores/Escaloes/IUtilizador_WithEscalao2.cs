/*
 * Hands out a user's IUtilizador_Escalao2; a same-named interface in
 * QuabeLor.Business.Utilizadores returns another type.
 */
namespace QuabeLor.Business.Utilizadores.Escaloes
{
    public interface IUtilizador_WithEscalao2
    {
		IUtilizador_Escalao2 GetEscalao2();
    }
}

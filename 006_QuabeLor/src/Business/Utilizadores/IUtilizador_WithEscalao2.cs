/*
 * A user that hands out IUtilizador_Escacaloes2Base, sharing its name with the interface in the
 * Escaloes sub-namespace.
 */
using QuabeLor.Business.Escaloes;

namespace QuabeLor.Business.Utilizadores
{
	public interface IUtilizador_WithEscalao2
	{
		IUtilizador_Escacaloes2Base GetEscaloes();
	}
}

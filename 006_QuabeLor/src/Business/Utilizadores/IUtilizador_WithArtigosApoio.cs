/*
 * A user that hands out its support-articles object.
 */
using QuabeLor.Business.ArtigosApoio;

namespace QuabeLor.Business.Utilizadores
{
	public interface IUtilizador_WithArtigosApoio
	{
		IUtilizador_ArtigosApoioBase GetArtigosApoio();
	}
}

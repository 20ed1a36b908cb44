/*
 * A user group list loaded per user, with its business object.
 */
using System.Collections;

namespace QuabeLor.Business.Utilizadores.Grupos
{
	public interface ItblUtilizadorGrupoList : IList
	{
		UtilizadorGrupoListBusinessBase GetBusiness();
		void SelectRowByUtilizador(long id);
	}
}

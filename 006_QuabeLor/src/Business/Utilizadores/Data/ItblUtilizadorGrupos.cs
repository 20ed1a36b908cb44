/*
 * A user groups record that, like ItblUtilizadorGrupo, exposes only a long ID.
 */
namespace QuabeLor.Business.Utilizadores.Data
{
	public interface ItblUtilizadorGrupos
	{
		long ID
		{
			get;
			set;
		}
	}
}

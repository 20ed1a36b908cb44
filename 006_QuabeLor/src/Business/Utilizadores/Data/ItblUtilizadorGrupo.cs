/*
 * A user group record exposing only a long ID.
 */
namespace QuabeLor.Business.Utilizadores.Data
{
	public interface ItblUtilizadorGrupo
	{
		long ID
		{
			get;
			set;
		}
	}
}

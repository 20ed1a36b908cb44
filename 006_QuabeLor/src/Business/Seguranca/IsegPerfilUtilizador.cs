/*
 * The link between a user and a profile, with its own link ID.
 */
namespace QuabeLor.Business.Seguranca
{
	public interface IsegPerfilUtilizador : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
	{
		long refUtilizador
		{
			get;
			set;
		}
		long refPerfil
		{
			get;
			set;
		}
		long PerfilUtilizadorID
		{
			get;
			set;
		}
	}
}

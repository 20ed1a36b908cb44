/*
 * A security profile with a name and a profile ID.
 */
namespace QuabeLor.Business.Seguranca
{
	public interface IsegPerfil : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
	{
		string Nome
		{
			get;
			set;
		}
		long PerfilID
		{
			get;
			set;
		}
	}
}

/*
 * A session log entry with a date, a user type, an ID, a user reference and an action string.
 */
using System;


namespace QuabeLor.Business.Seguranca
{
	public interface IcorSessao : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
	{
		System.DateTime Data
		{
			get;
			set;
		}
		int TipoUtilizador
		{
			get;
			set;
		}
		long ID
		{
			get;
			set;
		}
		long refUtilizador
		{
			get;
			set;
		}

		string Accao
		{
			get;
			set;
		}
	}
}

/*
 * Exported user list with a lookup by UtilizadorID.
 */
using System;
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
	public class EfUtilizadorList : IRListBase<EfUtilizador>
	{
		#region Index of UtilizadorID
		/// <summary>
		/// Returns the first index whose UtilizadorID equals utilizador.UtilizadorID, so with
		/// duplicates the earliest row wins; null gives -1.
		/// </summary>
		internal int IndexOfUtilizadorID(Utilizador utilizador)
		{
			if (utilizador == null) return -1;
			for (int i = 0; i < Count; i++)
			{
				if (this[i].UtilizadorID == utilizador.UtilizadorID) return i;
			}
			return -1;


		}
		#endregion

	}
}

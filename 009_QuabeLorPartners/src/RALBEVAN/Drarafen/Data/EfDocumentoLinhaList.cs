/*
 * Document-line list with a lookup by DocumentoLinhaID.
 */
using System;
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
	public class EfDocumentoLinhaList : IRListBase<EfDocumentoLinha>
	{
		/// <summary>
		/// Scans backwards, so the last matching row is found first; -1 means no match or an empty
		/// list.
		/// </summary>
		internal int IndexOfDocLinha(Int64 linhaid)
		{
			for (int i = Count - 1; i >= 0; i--)
			{
				if (this[i].DocumentoLinhaID == linhaid) return i;
			}
			return -1;

		}
	}
}

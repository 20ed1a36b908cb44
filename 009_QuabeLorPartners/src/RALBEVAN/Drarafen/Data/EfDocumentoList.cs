/*
 * Exported document list with a lookup by source document id.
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
	public class EfDocumentoList : IRListBase<EfDocumento>
	{
		/// <summary>
		/// Backward scan: duplicates resolve to the highest index, and -1 means not found.
		/// </summary>
		internal int IndexOfDoc(Int64 docid)
		{
			for (int i = Count - 1; i >= 0; i--)
			{
				if (this[i].DocumentoID == docid) return i;
			}
			return -1;

		}
	}
}

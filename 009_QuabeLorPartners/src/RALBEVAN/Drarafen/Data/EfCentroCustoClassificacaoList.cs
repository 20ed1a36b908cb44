/*
 * Classification list with a lookup by document line id.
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
	public class EfCentroCustoClassificacaoList : IRListBase<EfCentroCustoClassificacao>
	{
		/// <summary>
		/// Scans from the end, so with duplicate line ids the highest index wins; -1 means no match
		/// or an empty list.
		/// </summary>
		internal int IndexOfDocLinha(Int64 linhaid)
		{
			for (int i = Count - 1; i >= 0; i--)
			{
				if (this[i].refDocumentoLinha == linhaid) return i;
			}
			return -1;

		}
	}
}

/*
 * A pending sale on a document line: a double quantity with an infinite flag, a priority, and
 * start and end dates, each with its own active flag.
 */
using System;

namespace QuabeLor.Business.VendasPendentes
{
	public interface ItblVendaPendente : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
	{

		double Quant
		{
			get;
			set;
		}
		bool QuantInfinita
		{
			get;
			set;
		}
		int Prioridade
		{
			get;
			set;
		}
		long refDocumentoLinha
		{
			get;
			set;
		}
		DateTime Inicio
		{
			get;
			set;
		}
		DateTime Fim
		{
			get;
			set;
		}

		bool InicioActivo
		{
			get;
			set;
		}

		bool FimActivo
		{
			get;
			set;
		}

		VendaPendenteBusinessBase GetBusiness();
	}
}

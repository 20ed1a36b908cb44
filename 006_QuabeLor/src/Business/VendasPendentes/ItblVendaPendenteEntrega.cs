/*
 * A delivery against a pending sale by refVendaPendente, whose int Quant differs from the sale's
 * double Quant.
 */
namespace QuabeLor.Business.VendasPendentes
{
	public interface ItblVendaPendenteEntrega : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
	{
		long refVendaPendente
		{
			get;
			set;
		}
		int Quant
		{
			get;
			set;
		}

	}
}

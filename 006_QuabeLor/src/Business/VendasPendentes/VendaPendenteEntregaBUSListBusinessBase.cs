/*
 * Totals the delivered quantity for a list of bus deliveries; the (int) cast drops any fraction
 * from each row before adding, and an empty list gives 0.
 */
using QuabeLor.Business.VendasPendentes.Data;

namespace QuabeLor.Business.VendasPendentes
{
    public abstract class VendaPendenteEntregaBUSListBusinessBase
    {
        ItblVendaPendenteEntregaBUSList _parent;

        public VendaPendenteEntregaBUSListBusinessBase(ItblVendaPendenteEntregaBUSList parent)
        {
            _parent = parent;
        }

        public int GetTotal()
        {
            int value = 0;
            foreach (ItblVendaPendenteEntregaBUS entrega in _parent)
                value += (int)entrega.Quant;
            return value;
        }
    }
}

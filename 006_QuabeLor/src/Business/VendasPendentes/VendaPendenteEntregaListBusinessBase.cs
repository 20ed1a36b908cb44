/*
 * Totals the Quant of every delivery in the wrapped list; an empty list gives 0.
 */
namespace QuabeLor.Business.VendasPendentes
{
    public abstract class VendaPendenteEntregaListBusinessBase
    {
        ItblVendaPendenteEntregaList _parent;

        public VendaPendenteEntregaListBusinessBase(ItblVendaPendenteEntregaList parent)
        {
            _parent = parent;
        }

        public int GetTotal()
        {
            int value = 0;
            foreach (ItblVendaPendenteEntrega entrega in _parent)
                value += entrega.Quant;
            return value;
        }
    }
}

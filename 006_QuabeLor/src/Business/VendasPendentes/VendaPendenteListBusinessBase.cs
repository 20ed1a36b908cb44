/*
 * Aggregates over a list of pending sales. FillEntregas loads every delivery in one query and lets
 * each sale keep its own rows. GetSaldo sums the sales' balances, with each unlimited sale adding
 * 1000.
 */
namespace QuabeLor.Business.VendasPendentes
{
    public abstract class VendaPendenteListBusinessBase
    {
        protected ItblVendaPendenteList _parent;

        abstract public ItblVendaPendenteEntregaList NewVendaPendenteEntregaList();

        public VendaPendenteListBusinessBase(ItblVendaPendenteList parent)
        {
            _parent = parent;
        }

        public void FillEntregas()
        {
            ItblVendaPendenteEntregaList list = NewVendaPendenteEntregaList();
            list.SelectAll();
            foreach (ItblVendaPendente vp in _parent)
                vp.GetBusiness().FillEntregas(list);
        }

        public double GetSaldo()
        {
            double value = 0;

            foreach (ItblVendaPendente row in _parent)
                value += row.GetBusiness().GetSaldo();

            return value;
        }
    }
}

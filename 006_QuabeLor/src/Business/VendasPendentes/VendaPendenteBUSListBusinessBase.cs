/*
 * Aggregates over a list of pending bus sales. FillEntregas loads all deliveries with one query
 * and hands the same list to each sale, which keeps only its own rows. Later balance and delivery
 * totals then need no per-sale query.
 */
using QuabeLor.Business.VendasPendentes.Data;

namespace QuabeLor.Business.VendasPendentes
{
    public abstract class VendaPendenteBUSListBusinessBase
    {
        protected ItblVendaPendenteBUSList _parent;

        abstract public ItblVendaPendenteEntregaBUSList NewVendaPendenteEntregaBUSList();

        public VendaPendenteBUSListBusinessBase(ItblVendaPendenteBUSList parent)
        {
            _parent = parent;
        }

        public void FillEntregas()
        {
            ItblVendaPendenteEntregaBUSList list = NewVendaPendenteEntregaBUSList();
            list.SelectAll();
            foreach (ItblVendaPendenteBUS vp in _parent)
                vp.GetBusiness().FillEntregas(list);
        }

        /// <summary>
        /// Sums each sale's balance; an unlimited sale adds 1000 to the total.
        /// </summary>
        public double GetSaldo()
        {
            double value = 0;

            foreach (ItblVendaPendenteBUS row in _parent)
                value += row.GetBusiness().GetSaldo();

            return value;
        }

        public double GetEntregas()
        {
            double value = 0;
            foreach (ItblVendaPendenteBUS row in _parent)
                value += row.GetBusiness().GetEntregas().GetBusiness().GetTotal();
            return value;
        }

        /// <summary>
        /// Cancelling is refused as soon as any sale in the list has a delivery.
        /// </summary>
        public Documentos.Integracoes.IntegracaoResult CanCancel()
        {
            if (GetEntregas() > 0)
                return Documentos.Integracoes.IntegracaoResult.Linha_MarcacaoConsumida();
            else
                return Documentos.Integracoes.IntegracaoResult.Ok();
        }
    }
}

/*
 * Business logic for one pending sale: it caches the linked document line and its deliveries,
 * loaded on demand or handed in by FillEntregas, and derives the remaining balance.
 */
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.VendasPendentes
{
    public abstract class VendaPendenteBusinessBase
    {
        protected ItblVendaPendente _parent;
        protected ItblDocumentoLinha _documentoLinha;
        ItblVendaPendenteEntregaList _entregas;

        abstract protected ItblDocumentoLinha NewDocumentoLinha();
        abstract public ItblVendaPendenteEntregaList NewVendaPendenteEntregaList();

        public VendaPendenteBusinessBase(ItblVendaPendente parent)
        {
            _parent = parent;
        }

        public ItblDocumentoLinha GetDocumentoLinha()
        {
            // A failed Select leaves the cache null, so the next call queries again.
            if (_documentoLinha == null)
            {
                _documentoLinha = NewDocumentoLinha();
                if (!_documentoLinha.Select(_parent.refDocumentoLinha))
                    _documentoLinha = null;
            }
            return _documentoLinha;
        }

        public void RefreshDocumentoLinha()
        {
            _documentoLinha = null;
        }

        public virtual ItblVendaPendenteEntregaList GetEntregas()
        {
            if (_entregas == null)
            {
                _entregas = NewVendaPendenteEntregaList();
                _entregas.SelectByVendaPendente(_parent);
            }
            return _entregas;
        }

        /// <summary>
        /// The cache is replaced even for a null list, leaving it empty so GetEntregas does not
        /// reload it.
        /// </summary>
        public void FillEntregas(ItblVendaPendenteEntregaList list)
        {
            _entregas = NewVendaPendenteEntregaList();
            if (list == null)
                return;
            foreach (ItblVendaPendenteEntrega row in list)
                if (row.refVendaPendente == _parent.ID)
                    _entregas.Add(row);
        }

        /// <summary>
        /// Unlimited sales report a fixed 1000. Otherwise the result is Quant minus delivered, so 5
        /// bought with 2 delivered leaves 3.
        /// </summary>
        public double GetSaldo()
        {
            if (_parent.QuantInfinita)
                return 1000;
            else
                return _parent.Quant - GetEntregas().GetBusiness().GetTotal();
        }

        /// <summary>
        /// Copies both dates and their active flags as given; a null period changes nothing.
        /// </summary>
        public void FillPeriod(DatePeriodActive dates)
        {
            if (dates == null) return;
            _parent.Inicio = dates.Inicio;
            _parent.Fim = dates.Fim;
            _parent.InicioActivo = dates.InicioActivo;
            _parent.FimActivo = dates.FimActivo;
        }
    }
}

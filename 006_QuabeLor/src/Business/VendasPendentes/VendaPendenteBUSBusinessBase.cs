/*
 * Business logic for one pending bus sale. It caches the linked document line and the list of
 * deliveries, either loaded on demand or handed in by FillEntregas, and computes the remaining
 * balance from them. FillPeriod sets the sale's validity window.
 */
using System;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.VendasPendentes
{
    public abstract class VendaPendenteBUSBusinessBase
    {
        protected ItblVendaPendenteBUS _parent;
        protected ItblDocumentoLinha _documentoLinha;
        ItblVendaPendenteEntregaBUSList _entregas;

        abstract protected ItblDocumentoLinha NewDocumentoLinha();
        abstract public ItblVendaPendenteEntregaBUSList NewVendaPendenteEntregaBUSList();

        public VendaPendenteBUSBusinessBase(ItblVendaPendenteBUS parent)
        {
            _parent = parent;
        }

        public ItblDocumentoLinha GetDocumentoLinha()
        {
            // When the line is not found, the cache is reset to null, so each later call tries
            // Select again.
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

        public virtual ItblVendaPendenteEntregaBUSList GetEntregas()
        {
            if (_entregas == null)
            {
                _entregas = NewVendaPendenteEntregaBUSList();
                _entregas.SelectByVendaPendenteBUS(_parent);
            }
            return _entregas;
        }

        /// <summary>
        /// Replaces the delivery cache with the rows of a shared list that belong to this sale. A
        /// null list leaves an empty cache, so GetEntregas will not query again.
        /// </summary>
        public void FillEntregas(ItblVendaPendenteEntregaBUSList list)
        {
            _entregas = NewVendaPendenteEntregaBUSList();
            if (list == null)
                return;
            foreach (ItblVendaPendenteEntregaBUS row in list)
                if (row.refVendaPendenteBUS == _parent.ID)
                    _entregas.Add(row);
        }

        /// <summary>
        /// Unlimited sales report a fixed 1000. Otherwise the result is quantity minus delivered,
        /// so 10 bought with deliveries of 3 and 2 leaves 5.
        /// </summary>
        public double GetSaldo()
        {
            if (_parent.QuantInfinta)
                return 1000;
            else
                return _parent.Quant - GetEntregas().GetBusiness().GetTotal();
        }

        /// <summary>
        /// Matches when the document line points at the same pass product and period; a null pass,
        /// a null period or a missing line gives false.
        /// </summary>
        public bool IsTheSame(Autocarros.Data.ItblBusPeriodoPasse passe)
        {
            if (passe == null) return false;
            if (passe.Periodo == null) return false;
            ItblDocumentoLinha row = GetDocumentoLinha();
            if (row == null) return false;
            return row.refBusPasse == passe.Produto.ProdutoID && row.refBusPeriodo == passe.Periodo.ID;
        }

        public void FillPeriod(Autocarros.Data.ItblBusPeriodo dates)
        {
            if (dates == null) return;
            _parent.Inicio = dates.Inicio;
            _parent.Fim = dates.Fim;
            _parent.InicioActivo = true;
            _parent.FimActivo = true;
        }

        /// <summary>
        /// The end date is data plus the period's validity days, so a validity of 30 ends 30 days
        /// after data; both ends are marked active.
        /// </summary>
        public void FillPeriod(DateTime data, Autocarros.ItblBusProdutoPeriodo periodo)
        {
            if (periodo == null) return;
            _parent.Inicio = data;
            _parent.Fim = data.AddDays(periodo.diasValidade);
            _parent.InicioActivo = true;
            _parent.FimActivo = true;
        }
    }
}

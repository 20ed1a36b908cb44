/*
 * Business wrapper for an IProdutoBus, which points either at a period-pass or at a plain pass
 * product. Each operation prefers the period-pass and falls back to the pass. Pricing and sale
 * checks turn an account into its user, then delegate to the period-pass or product business
 * objects.
 */
using System;

using QuabeLor.Business.Produtos;


namespace QuabeLor.Business.Autocarros
{
    public class ProdutoBusBusinessBase
    {
        protected IProdutoBus _parent;
      

        public ProdutoBusBusinessBase(IProdutoBus parent)
        {
            _parent = parent;
        }

        protected Data.ItblBusPeriodoPasse _periodopasse
        {
            get { return _parent.PeriodoPasse; }
        }

        protected ItblProduto _passe
        {
            get { return _parent.Passe; }
        }

        public PrecoBus GetPreco(ItblUtilizadorConta conta, double quant)
        {
            // A period-pass price depends on the user, a plain pass uses the product price only,
            // and with neither the price is 0.
            if (_periodopasse != null)
                return _periodopasse.GetBusiness().GetPreco(quant, GetUtilizador(conta));

            if (_passe != null)
                return _passe.GetBusiness().GetPrecoBus(quant);

            return new PrecoBus(0);
        }

        private ItblUtilizador GetUtilizador(ItblUtilizadorConta conta)
        {
            if(conta == null)
                return null;

            return conta.GetBusiness().GetUtilizador();
        }


        /// <summary>
        /// No account and quantity 1, so a period-pass falls back to its user-independent price.
        /// </summary>
        public PrecoBus GetPreco()
        {
            return GetPreco(null, 1);
        }


        public bool IsTheSame(IProdutoBus bus)
        {
            if (bus == null)
                return false;

            if (!IsTheSamePasse(bus.PeriodoPasse))
                return false;

            if (!IsTheSamePeriodo(bus.PeriodoPasse))
                return false;

            return true;
        }

        /// <summary>
        /// Usado no gestao autocarros
        /// </summary>
        public bool IsTheSamePasse(Data.ItblBusPeriodoPasse p)
        {
            // Two missing passes match, while a missing one against a present one does not.
            // Otherwise matching is by product ID.
            if (p == null || p.Produto == null)
                return (_periodopasse == null);

            if (_periodopasse == null || _periodopasse.Produto == null)
                return false;

            return (p.Produto.ProdutoID == _periodopasse.Produto.ProdutoID);
        }

        /// <summary>
        /// Usado no gestao autocarros
        /// </summary>
        public bool IsTheSamePeriodo(Data.ItblBusPeriodoPasse p)
        {
            // Same null rules as IsTheSamePasse, then compares the periods' IDs.
            if (p == null || p.Produto == null)
                return (_periodopasse == null);

            if (_periodopasse == null || _periodopasse.Produto == null)
                return false;
            return (p.Periodo.ID == _periodopasse.Periodo.ID);
        }

        public BusVendaResult CanSell(int quant, ItblUtilizadorConta conta, 
            Business.Pos.ISellSession session,DateTime data, bool testaprecedencia, bool  testaperiodovenda)
        {
            // This object is passed as the bus argument, so authorization uses this object's
            // product restrictions and the session check counts this same product.
            if (_periodopasse != null)
                return _periodopasse.GetBusiness().CanBuy(GetUtilizador(conta),
                    data, quant, testaprecedencia, session, _parent , testaperiodovenda);

            if (_passe != null)
                return _passe.GetBusiness().CanBuyBilhete(GetUtilizador(conta), data, quant);

            return BusVendaResult.PasseNull();



        }

        public DatePeriodActive GetDatePeriod()
        {
            // Requires a period-pass that has a period, and returns that period's usage window.
            return _periodopasse.Periodo.GetBusiness().GetDatePeriodActive();
        }
    }
}

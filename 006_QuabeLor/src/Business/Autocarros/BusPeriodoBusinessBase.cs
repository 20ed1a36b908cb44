/*
 * Business rules for a bus period record: its usage and sale date windows, and whether a pass in
 * it may be sold. Each check returns the first failing BusVendaResult and always tests the active
 * flag first. The internal CanBuy is the period step of BusPeriodoPasseBusinessBase.CanBuy.
 */
using System;
using QuabeLor.Business.Utilizadores.Autocarros;
using QuabeLor.Business.Turmas.Data;
using QuabeLor.Business.Autocarros.Data;

namespace QuabeLor.Business.Autocarros
{
    public class BusPeriodoBusinessBase
    {
        protected QuabeLor.Business.Autocarros.Data.ItblBusPeriodo _parent;


        public BusPeriodoBusinessBase(ItblBusPeriodo parent)
        {
            _parent = parent;
        }


        /// <summary>
        /// Built fresh from Inicio and Fim on every read. The sale window below uses the separate
        /// VendaInicio and VendaFim columns.
        /// </summary>
        public DatePeriod PeriodoUtilizacao
        {
            get
            {
                return new DatePeriod(_parent.Inicio, _parent.Fim);
            }
        }

        public DatePeriod PeriodoVenda
        {
            get
            {
                return new DatePeriod(_parent.VendaInicio, _parent.VendaFim);
            }
        }

       

        /// <summary>
        /// Period-only check. An inactive period fails before the sale window is looked at, so
        /// PeriodoInactivo wins when both conditions apply.
        /// </summary>
        public BusVendaResult CanBuyPeriodo(DateTime data)
        {
            if (!_parent.Activo)
                return BusVendaResult.PeriodoInactivo();

            if (!PeriodoVenda.IsIn(data))
                return BusVendaResult.ForaDoPeriodoDeVenda();

            return BusVendaResult.Ok();
        }

        /// <summary>
        /// Checks run in this order: active, optional sale window, user present, then precedence.
        /// passe is dereferenced only when testPrecencia is true and the period requires
        /// precedence, and in that case it must have a Produto.
        /// </summary>
        internal BusVendaResult CanBuy(UtilizadorBusBase ut, 
            ItblBusPeriodoPasse passe, DateTime data, bool testPrecencia,bool testaperiodovenda)
        {
            if (!_parent.Activo)
                return BusVendaResult.PeriodoInactivo();

            if (testaperiodovenda && !PeriodoVenda.IsIn(data))
                return BusVendaResult.ForaDoPeriodoDeVenda();

            if (ut == null)
                return BusVendaResult.UtilizadorNull();

            if (testPrecencia && _parent.ExigeProcedencia && !ut.TestPrecedencia(passe.Produto.ProdutoID, _parent.refProcedencia))
                return BusVendaResult.PeridoPrecedenciaFail();

            return BusVendaResult.Ok();
        }

        private UtilizadorBusBase GetUtilizador(ItblUtilizador ut)
        {
            if(!(ut is QuabeLor.Business.Utilizadores.Autocarros.IUtilizador_WithBus))
                return null;

            return ((QuabeLor.Business.Utilizadores.Autocarros.IUtilizador_WithBus)ut).GetBus();
        }



        /// <summary>
        /// Built from the usage window, not the sale window.
        /// </summary>
        internal DatePeriodActive GetDatePeriodActive()
        {

            return new DatePeriodActive(_parent.Inicio, _parent.Fim, true, true);
        }

        /// <summary>
        /// Usado pelo gestao autocarros
        /// </summary>
        public BusVendaResult CanBuy(ItblProduto passe, bool testPasse)
        {
            // Only the active flag and, when testPasse is set, a non-null product are checked. No
            // dates and no user are involved.
            if (!_parent.Activo)
                return BusVendaResult.PeriodoInactivo();

            if (!testPasse)
                return BusVendaResult.Ok();

            if (passe == null)
                return BusVendaResult.PasseNull();

            return BusVendaResult.Ok();
        }
    }
}

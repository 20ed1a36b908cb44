/*
 * Records a bus use by resolving the user to its bus object and returning that object's Consumir
 * result for the given date.
 */
using System;
using QuabeLor.Business.Autocarros.Data;
using QuabeLor.Business.Utilizadores.Autocarros;

namespace QuabeLor.Business.Autocarros
{
    public class Bus
    {
        /// <summary>
        /// Utilizado pelo gestao de transporte
        /// </summary>
        public static BusConsumoResult Consumir(ItblUtilizador ut, DateTime data)
        {
            if (utBus(ut) == null)
                return BusConsumoResult.UtilizadorNull();

            return utBus(ut).Consumir(data);

            
        }

        /// <summary>
        /// Returns null for a null user or one that does not implement IUtilizador_WithBus, which
        /// Consumir reports as UtilizadorNull; Consumir calls it twice.
        /// </summary>
        private static UtilizadorBusBase utBus(ItblUtilizador ut)
        {
            if (!(ut is QuabeLor.Business.Utilizadores.Autocarros.IUtilizador_WithBus))
                return null;

            return ((QuabeLor.Business.Utilizadores.Autocarros.IUtilizador_WithBus)ut).GetBus();
        }


    }
}

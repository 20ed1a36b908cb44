/*
 * Typed list of stop-zone links, filled by SelectByrefZona in BusParagemList.GetByZona.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das ligacoes paragem-zona.
    /// </summary>
    [Serializable]
    public class BusZonaParagemList : tblBusZonaParagemList<BusZonaParagem>
    {
        public BusZonaParagemList() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaParagemList(Sige3Database database) : base(database)
        {
        }
    }
}

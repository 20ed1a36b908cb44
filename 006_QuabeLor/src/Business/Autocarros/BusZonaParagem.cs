/*
 * Link row that ties a stop to a zone through refParagem; BusParagemList.GetByZona reads these
 * rows to collect the stops of a zone.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Ligacao de uma paragem a uma zona.
    /// </summary>
    [Serializable]
    public class BusZonaParagem : tblBusZonaParagem
    {
        public BusZonaParagem() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaParagem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusZonaParagemList(Database);
        }
    }
}

/*
 * Typed list of zones; BusZonaGrupo.RefreshZonas fills one with each zone selected from the link
 * rows.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das zonas de autocarro.
    /// </summary>
    [Serializable]
    public class BusZonaList : tblBusZonaList<BusZona>
    {
        public BusZonaList() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Typed list of zone-group links, queried by refZona from BusZona and by refZonaGrupo from
 * BusZonaGrupo.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das ligacoes zona-grupo de zonas.
    /// </summary>
    [Serializable]
    public class BusZonaGrupoZonaList : tblBusZonaGrupoZonaList<BusZonaGrupoZona>
    {
        public BusZonaGrupoZonaList() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaGrupoZonaList(Sige3Database database) : base(database)
        {
        }
    }
}

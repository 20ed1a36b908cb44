/*
 * Link row that joins a zone to a zone group; BusZona and BusZonaGrupo read these rows to resolve
 * each side, and GetListInstance names the list type.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Zona de um grupo de zonas.
    /// </summary>
    [Serializable]
    public class BusZonaGrupoZona : tblBusZonaGrupoZona
    {
        public BusZonaGrupoZona() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaGrupoZona(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusZonaGrupoZonaList(Database);
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos grupos de zonas.
    /// </summary>
    [Serializable]
    public class BusZonaGrupoList : tblBusZonaGrupoList<BusZonaGrupo>
    {
        public BusZonaGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaGrupoList(Sige3Database database) : base(database)
        {
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Zona de autocarro.
    /// </summary>
    [Serializable]
    public class BusZona : tblBusZona
    {
        public BusZona() : base(Sige3AppBase.Database)
        {
        }

        public BusZona(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusZonaList(Database);
        }
    }
}

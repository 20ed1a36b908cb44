using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Autocarro.
    /// </summary>
    [Serializable]
    public class BusAutocarro : tblBusAutocarro
    {
        public BusAutocarro() : base(Sige3AppBase.Database)
        {
        }

        public BusAutocarro(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusAutocarroList(Database);
        }
    }
}

using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SectorEquitracs
{
    /// <summary>
    /// Sector Equitrac de uma entidade (refEntidade): a base de dados (servidor, nome, credenciais) onde se lêem as suas impressões.
    /// </summary>
    [Serializable]
    public class SectorEquitrac : tblSectorEquitrac
    {
        public SectorEquitrac() : base(Sige3AppBase.Database)
        {
        }

        public SectorEquitrac(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SectorEquitracList(Database);
        }
    }
}

/*
 * Typed list of BusConfiguracao rows; the constructors choose between the shared
 * Sige3AppBase.Database and a database supplied by the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das configuracoes dos autocarros.
    /// </summary>
    [Serializable]
    public class BusConfiguracaoList : tblBusConfiguracaoList<BusConfiguracao>
    {
        public BusConfiguracaoList() : base(Sige3AppBase.Database)
        {
        }

        public BusConfiguracaoList(Sige3Database database) : base(database)
        {
        }
    }
}

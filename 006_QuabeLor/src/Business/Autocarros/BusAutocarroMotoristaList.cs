/*
 * Typed list of bus-driver links; BusAutocarro fills it with SelectByrefBus before it resolves
 * each link to a user.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos motoristas de autocarros.
    /// </summary>
    [Serializable]
    public class BusAutocarroMotoristaList : tblBusAutocarroMotoristaList<BusAutocarroMotorista>
    {
        public BusAutocarroMotoristaList() : base(Sige3AppBase.Database)
        {
        }

        public BusAutocarroMotoristaList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Typed list of BusVolta rows; the constructors choose the shared Sige3AppBase.Database or a
 * supplied one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das voltas de autocarro.
    /// </summary>
    [Serializable]
    public class BusVoltaList : tblBusVoltaList<BusVolta>
    {
        public BusVoltaList() : base(Sige3AppBase.Database)
        {
        }

        public BusVoltaList(Sige3Database database) : base(database)
        {
        }
    }
}

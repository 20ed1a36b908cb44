/*
 * Typed list of ChuveiroGateWay rows, defaulting to Sige3AppBase.Database when no database is
 * passed.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    [Serializable]
    public class ChuveiroGateWayList : tblChuveiroGateWayList<ChuveiroGateWay>
    {
        public ChuveiroGateWayList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public ChuveiroGateWayList(Sige3Database database) : base(database)
        {
        }
    }
}

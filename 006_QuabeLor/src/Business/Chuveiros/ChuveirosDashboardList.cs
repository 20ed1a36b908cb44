/*
 * Typed list of ChuveirosDashboard rows; the parameterless constructor binds it to
 * Sige3AppBase.Database, the other to the given database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    [Serializable]
    public class ChuveirosDashboardList : tblChuveirosDashboardList<ChuveirosDashboard>
    {
        public ChuveirosDashboardList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public ChuveirosDashboardList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Typed list of ChuveiroZona rows, on Sige3AppBase.Database unless another database is supplied.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    [Serializable]
    public class ChuveiroZonaList : tblChuveiroZonaList<ChuveiroZona>
    {
        public ChuveiroZonaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public ChuveiroZonaList(Sige3Database database) : base(database)
        {
        }
    }
}

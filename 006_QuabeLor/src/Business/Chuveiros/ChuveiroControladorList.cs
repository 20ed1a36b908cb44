/*
 * Typed list of ChuveiroControlador rows, using Sige3AppBase.Database unless a database is given
 * to the constructor.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    [Serializable]
    public class ChuveiroControladorList : tblChuveiroControladorList<ChuveiroControlador>
    {
        public ChuveiroControladorList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public ChuveiroControladorList(Sige3Database database) : base(database)
        {
        }
    }
}

/*
 * Typed list of Chuveiro rows; the parameterless constructor uses Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    [Serializable]
    public class ChuveiroList : tblChuveiroList<Chuveiro>
    {
        public ChuveiroList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public ChuveiroList(Sige3Database database) : base(database)
        {
        }
    }
}

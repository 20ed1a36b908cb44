/*
 * Typed list of ChuveiroPrograma rows, bound to Sige3AppBase.Database or to a database passed in.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    [Serializable]
    public class ChuveiroProgramaList : tblChuveiroProgramaList<ChuveiroPrograma>
    {
        public ChuveiroProgramaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public ChuveiroProgramaList(Sige3Database database) : base(database)
        {
        }
    }
}

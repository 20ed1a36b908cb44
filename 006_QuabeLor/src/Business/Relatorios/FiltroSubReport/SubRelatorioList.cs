/*
 * List of sub-report link rows, bound to the shared Sige3AppBase.Database or to a given one; all
 * selection comes from tblSubRelatorioList.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.FiltroSubReport
{
    [Serializable]
    public class SubRelatorioList : tblSubRelatorioList<SubRelatorio>
    {
        public SubRelatorioList() : base(Sige3AppBase.Database)
        {
        }

        public SubRelatorioList(Sige3Database database) : base(database)
        {
        }
    }
}

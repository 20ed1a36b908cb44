/*
 * List of RelatorioLocal rows, bound to a given database or to Sige3AppBase.Database; it defines
 * no queries.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RelatorioLocals
{
    [Serializable]
    public class RelatorioLocalList : tblRelatorioLocalList<RelatorioLocal>
    {
        public RelatorioLocalList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioLocalList(Sige3Database database) : base(database)
        {
        }
    }
}

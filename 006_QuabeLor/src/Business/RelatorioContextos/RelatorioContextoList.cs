using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.RelatorioContextos
{
    [Serializable]
    public class RelatorioContextoList : tblRelatorioContextoList<RelatorioContexto>
    {
        public RelatorioContextoList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioContextoList(Sige3Database database) : base(database)
        {
        }
    }
}

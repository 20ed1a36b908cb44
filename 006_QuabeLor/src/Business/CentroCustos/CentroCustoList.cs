using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoList : tblCentroCustoList<CentroCusto>
    {
        public CentroCustoList(Sige3Database database) : base(database)
        {
        }
    }
}

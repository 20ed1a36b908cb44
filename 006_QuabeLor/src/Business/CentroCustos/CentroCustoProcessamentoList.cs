/*
 * Typed list of CentroCustoProcessamento rows, bound to Sige3AppBase.Database unless another
 * database is passed to the constructor.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoProcessamentoList : tblCentroCustoProcessamentoList<CentroCustoProcessamento>
    {
        public CentroCustoProcessamentoList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoProcessamentoList(Sige3Database database) : base(database)
        {
        }
    }
}

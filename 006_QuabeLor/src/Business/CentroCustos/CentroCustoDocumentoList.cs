/*
 * Typed list of CentroCustoDocumento rows, bound to Sige3AppBase.Database by default or to the
 * database given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoDocumentoList : tblCentroCustoDocumentoList<CentroCustoDocumento>
    {
        public CentroCustoDocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoDocumentoList(Sige3Database database) : base(database)
        {
        }
    }
}

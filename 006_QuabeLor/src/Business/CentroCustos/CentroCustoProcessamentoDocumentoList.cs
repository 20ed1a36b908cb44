/*
 * Typed list of CentroCustoProcessamentoDocumento rows; without an argument it works on
 * Sige3AppBase.Database, otherwise on the database given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoProcessamentoDocumentoList : tblCentroCustoProcessamentoDocumentoList<CentroCustoProcessamentoDocumento>
    {
        public CentroCustoProcessamentoDocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoProcessamentoDocumentoList(Sige3Database database) : base(database)
        {
        }
    }
}

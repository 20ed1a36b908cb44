using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// A parte de uma linha de documento imputada a um centro de custo por um processamento.
    /// </summary>
    [Serializable]
    public class CentroCustoDocumento : tblCentroCustoDocumento
    {
        public CentroCustoDocumento() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoDocumentoList(Database);
        }
    }
}

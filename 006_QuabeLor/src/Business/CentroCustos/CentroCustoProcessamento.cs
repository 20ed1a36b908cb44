using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// Um processamento de centros de custo: o período cujos documentos imputou e quando correu.
    /// </summary>
    [Serializable]
    public class CentroCustoProcessamento : tblCentroCustoProcessamento
    {
        public CentroCustoProcessamento() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoProcessamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoProcessamentoList(Database);
        }
    }
}

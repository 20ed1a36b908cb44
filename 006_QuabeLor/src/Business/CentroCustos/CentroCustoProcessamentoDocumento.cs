/*
 * Entity for one imputation produced by a cost-centre processing run; it adds only constructors
 * and the list factory, and the parameterless constructor uses Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// Uma imputação (CentroCustoDocumento) feita por um processamento de centros de custo.
    /// </summary>
    [Serializable]
    public class CentroCustoProcessamentoDocumento : tblCentroCustoProcessamentoDocumento
    {
        public CentroCustoProcessamentoDocumento() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoProcessamentoDocumento(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Returns a list bound to this entity's Database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoProcessamentoDocumentoList(Database);
        }
    }
}

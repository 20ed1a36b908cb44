/*
 * Typed list of POSPaginaPontoEntrega rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    [Serializable]
    public class POSPaginaPontoEntregaList : tblPOSPaginaPontoEntregaList<POSPaginaPontoEntrega>
    {
        public POSPaginaPontoEntregaList() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaPontoEntregaList(Sige3Database database) : base(database)
        {
        }
    }
}

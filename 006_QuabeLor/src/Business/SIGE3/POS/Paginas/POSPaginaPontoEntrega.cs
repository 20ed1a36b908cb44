/*
 * Links a POS page to a delivery point and resolves that point for display. Each read of
 * pontoEntrega builds a new PontoEntrega on this row's Database and selects it, so repeated reads
 * repeat the query.
 */
using System;
using QuabeLor.Business.Config;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    /// <summary>
    /// Ponto de entrega (refPontoEntrega) dos produtos de uma página do POS (refPOSPagina).
    /// </summary>
    [Serializable]
    public class POSPaginaPontoEntrega : tblPOSPaginaPontoEntrega
    {
        public POSPaginaPontoEntrega() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaPontoEntrega(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new POSPaginaPontoEntregaList(Database);
        }

        public PontoEntrega pontoEntrega
        {
            get
            {
                PontoEntrega p = new PontoEntrega(Database);
                // The && short-circuits, so a zero refPontoEntrega never runs Select, and a Select
                // that finds nothing also gives null.
                return refPontoEntrega != 0 && p.Select(refPontoEntrega) ? p : null;
            }
        }

        public string PontoEntregaDescricao
        {
            get
            {
                PontoEntrega p = pontoEntrega;
                // A missing delivery point shows as an empty description.
                return p == null ? "" : p.Descricao;
            }
        }
    }
}

/*
 * Loads a third party's shopping-basket product lines that are not yet invoiced, up to a given
 * date, through a stored procedure on the application-wide database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    [Serializable]
    public class CestoCompraProdutosTerceiroList : tblCestoCompraProdutosTerceiroList<CestoCompraProdutosTerceiro>
    {
        public CestoCompraProdutosTerceiroList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As linhas por facturar do terceiro com data até à dada.
        /// </summary>
        public static CestoCompraProdutosTerceiroList GetNaoFaturadoByTerceiroData(long refTerceiro, DateTime data)
        {
            CestoCompraProdutosTerceiroList l = new CestoCompraProdutosTerceiroList(Sige3AppBase.Database);
            // Parameters are passed by position, third-party ID first and then the date, so their
            // order must match the procedure's.
            l.LoadFromSP("tblCestoCompraProdutosTerceiro_SelectNaoFaturadoByTerceiroData", refTerceiro, data);
            return l;
        }
    }
}

/*
 * Typed list of shopping-basket lines. Each of its two static finders builds a list on the
 * application's default database, runs one row selection by user id and returns the filled list,
 * even when no rows are found.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Lista de linhas do cesto de compras.
    /// </summary>
    [Serializable]
    public class CestoCompraProdutosList : tblCestoCompraProdutosList<CestoCompraProdutos>
    {
        public CestoCompraProdutosList(Sige3Database database) : base(database)
        {
        }

        public static CestoCompraProdutosList GetByUtilizador(Utilizador ut)
        {
            CestoCompraProdutosList list = new CestoCompraProdutosList(Sige3AppBase.Database);
            // ut must not be null: its ID is read here without a check, so a null user throws
            // before any query runs.
            list.SelectRowByUtilizador(ut.ID);
            return list;
        }

        /// <summary>
        /// As linhas do utilizador que ainda não foram facturadas.
        /// </summary>
        public static CestoCompraProdutosList GetNaoFaturadoByUser(long utilizadorID)
        {
            CestoCompraProdutosList list = new CestoCompraProdutosList(Sige3AppBase.Database);
            list.SelectRowByUtilizadorNaoFacturado(utilizadorID);
            return list;
        }
    }
}

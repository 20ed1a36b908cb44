/*
 * List of authorised purchases with two selections by the buying utilizador, one over all dates
 * and one over a date range.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CestoCompras
{
    /// <summary>
    /// Lista das compras autorizadas.
    /// </summary>
    [Serializable]
    public class CestoCompraList : tblCestoCompraList<CestoCompra>
    {
        public CestoCompraList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Reads ut.ID directly, so a null ut throws NullReferenceException; the list is built on
        /// Sige3AppBase.Database.
        /// </summary>
        public static CestoCompraList GetByUtilizador(Utilizador ut)
        {
            CestoCompraList list = new CestoCompraList(Sige3AppBase.Database);
            list.SelectRowByUtilizadorComprou(ut.ID);
            return list;
        }

        /// <summary>
        /// As compras do utilizador entre as duas datas (inclusive).
        /// </summary>
        public void SelectByrefUtilizadorComprouDatas(long utilizadorID, DateTime inicio, DateTime fim)
        {
            // Forwards the three arguments unchanged to the row selection.
            SelectRowByUtilizadorComprouDatas(utilizadorID, inicio, fim);
        }
    }
}

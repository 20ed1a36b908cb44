/*
 * A list of report filter links that loads all links or those of one query, finds a position by
 * ID, and removes the link matching a query ID and a filter ID.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioFiltroList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {

        void Remover(long QueryID, long FiltroID);
        void SelectAll();
        void SelectbyQuery(long ID);
		int IndexOfID(long ID);
        /// <summary>
        /// ExtendedBusiness to class RelatorioFiltro.
        /// </summary>
        RelatorioFiltroListBusinessBase GetBusiness();
    }
}

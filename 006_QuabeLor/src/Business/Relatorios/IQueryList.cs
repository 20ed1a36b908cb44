/*
 * A query list that loads all queries or those of one QueryTipos kind, and finds a query's
 * position by ID; aliases such as ForFilter select the same kind as Filtro.
 */
using System.Collections;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Business.Relatorios
{
    public interface IQueryList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectAll();

        void SelectByTipo(QueryTipos tipo);

		int IndexOfID(long ID);
		QueryListBusinessBase GetBusiness();
    }
}

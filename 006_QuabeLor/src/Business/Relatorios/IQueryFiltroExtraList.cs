/*
 * A list of extra query filters, loaded per query, with position lookup by ID.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IQueryFiltroExtraList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        int IndexOfID(long ID);
        void SelectByQuery(IQuery q);

        QueryFiltroExtraListBusinessBase GetBusiness();
    }
}

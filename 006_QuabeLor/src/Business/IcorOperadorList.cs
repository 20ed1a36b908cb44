/*
 * A list of operator rows, selected by an application key ID or by the default row query.
 */
using System.Collections;
using QuabeLor.Applications;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface IcorOperadorList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectRowByAplicacaoKey(long AplicacaoKeyID);
        void SelectRowDefault();
    }
}

/*
 * A list of totals loaded per group or all at once, with lookups by field index, as a position or
 * an item, and by ID.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface ITotalList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByrefGrupo(long id);

        int IndexOfCampo(int index);
        int IndexOfID(long ID);
        ITotal IndexOfIndexCampo(int index);

        void SelectAll();

        TotalListBusinessBase GetBusiness();

    }
}

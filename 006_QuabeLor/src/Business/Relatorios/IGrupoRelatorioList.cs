/*
 * A list of report groups that loads all of them and finds one's position by ID.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IGrupoRelatorioList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        
        int IndexOfID(long ID);

        void SelectAll();

        GrupoRelatorioListBusinessBase GetBusiness();
    }
}

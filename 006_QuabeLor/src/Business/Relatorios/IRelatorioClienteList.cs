/*
 * A list of these entities that loads all of them or those of one report ID, and finds a position
 * by ID.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioClienteList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        int IndexOfID(long ID);

        void SelectAll();

        void SelectByRelatorio(long RelatorioID);

        RelatorioClienteListBusinessBase GetBusiness();
    }
}

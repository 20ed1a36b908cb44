/*
 * A list of sort entries that can be filled by group object, by group ID or by report.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IGrupoOrdenacaoList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByGrupo(IGrupo g);
        void SelectByGrupoID(long id);
        void SelectByRelatorio(IRelatorio r);
        GrupoOrdenacaoListBusinessBase GetBusiness();
    }
}

/*
 * A list of groups loaded by report, or by report and level, with lookups of the group at a level
 * and of the next and previous ones. It also works out line and total heights for a group at a
 * level.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IGrupoList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByrefRelatorio(long id);
        void SelectByrefRelatorioNivel(long id,int nivel);
        bool VerificaIndexCampo(int ordem);
        IGrupo getGroupByNivel(int level);
        IGrupo getNextGroupByNivel(int level);
        IGrupo getPrevGroupByNivel(int level);

        int GetLineHeight(IGrupo g, int level);
        int GetTotalHeight(IGrupo g, int level);

        GrupoListBusinessBase GetBusiness();
    }
}

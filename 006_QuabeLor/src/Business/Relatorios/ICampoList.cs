/*
 * Declares the field list of a report group, loaded by one of five Select methods for a long group
 * id. It is then queried for its key indexes, its maximum height and a field's position.
 */
using QuabeLor.Data;
using System.Collections.Generic;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de ICampoList
    /// </summary>
    public interface ICampoList : IDBEntityListBase
    {
        /// <summary>
        /// GetIndexChave returns a List&lt;int&gt;, one entry per index it reports.
        /// </summary>
        List<int> GetIndexChave();

        int GetMaxHeight();

        int IndexOfCampo(int index);

        void SelectByrefGrupo(long id);

        void SelectCampoByrefGrupo(long id);

        void SelectCamposByrefGrupo(long id);

        void SelectChaveByrefGrupo(long id);

        void SelectListaByrefGrupo(long id);
        CampoListBusinessBase GetBusiness();

    }
}

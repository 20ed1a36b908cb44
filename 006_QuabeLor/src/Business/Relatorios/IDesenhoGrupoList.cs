/*
 * List of design groups that can be loaded all at once, then searched by group or by ID.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IDesenhoGrupoList
    /// </summary>
    public interface IDesenhoGrupoList : IDBEntityListBase
    {
        int IndexOfGrupo(long id);
        int IndexOfID(long ID);
        void SelectAll();

        DesenhoGrupoListBusinessBase GetBusiness();

    }
}

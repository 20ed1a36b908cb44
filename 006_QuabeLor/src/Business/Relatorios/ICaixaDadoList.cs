/*
 * List of text boxes that can be loaded all at once or for an IDesenhoList, then searched by ID.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de ICaixaDadoList
    /// </summary>
    public interface ICaixaDadoList : IDBEntityListBase
    {
        int IndexOfID(long ID);

        void SelectAll();

        void SelectByDesenhoList(IDesenhoList dl);
        CaixaDadoListBusinessBase GetBusiness();

    }
}

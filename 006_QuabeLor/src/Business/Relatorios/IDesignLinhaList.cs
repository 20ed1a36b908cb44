/*
 * List of design lines that can be loaded all at once or for an IDesenhoList.
 */
using QuabeLor.Business.Relatorios.Base;
using QuabeLor.Data;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IDesignLinhaList
    /// </summary>
    public interface IDesignLinhaList : IDBEntityListBase
    {
        void SelectAll();

        void SelectByDesenhoList(IDesenhoList dl);
        DesignLinhaListBusinessBase GetBusiness();

    }
}

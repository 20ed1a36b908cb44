/*
 * List of design images that can be loaded all at once or for an IDesenhoList.
 */
using QuabeLor.Business.Relatorios.Base;
using QuabeLor.Data;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IDesignImagemList
    /// </summary>
    public interface IDesignImagemList : IDBEntityListBase
    {
        void SelectAll();

        void SelectByDesenhoList(IDesenhoList dl);

        DesignImagemListBusinessBase GetBusiness();
    }
}

/*
 * A list of spacing entities that is filled from a drawing list and hands out its list business
 * object.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IEspacamentoList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectByDesenhoList(IDesenhoList dl);

        /// <summary>
        /// ExtendedBusiness to class Espacamento.
        /// </summary>
        EspacamentoListBusinessBase GetBusiness();
    }
}

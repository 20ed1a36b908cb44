/*
 * A list of filters that loads every filter, finds a filter's position by ID and hands out its
 * business object.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IFiltroList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        void SelectAll();
		int IndexOfID(long ID);
        /// <summary>
        /// ExtendedBusiness to class Filtro.
        /// </summary>
        FiltroListBusinessBase GetBusiness();
    }
}

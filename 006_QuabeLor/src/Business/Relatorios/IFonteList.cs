/*
 * A font list that reports an item's position and hands out its list business object.
 */
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IFonteList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
        int IndexOf(IFonte item);
        /// <summary>
        /// ExtendedBusiness to class Fonte.
        /// </summary>
        FonteListBusinessBase GetBusiness();
    }
}

/*
 * List contract that filters sessions by the long document ID or user ID they reference.
 */
using System.Collections.Generic;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblMoneySessionList: IDBEntityListBase,System.Collections.IList,IWebList
    {
        void SelectRowByDocumento(long ID);
        void SelectRowByUtilizador(long ID);
    }
}

/*
 * Vending list, selectable by product id.
 */
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblVendingList : IDBEntityListBase,IWebList
    {
        void SelectRowByProduto(long ID);
    }
}

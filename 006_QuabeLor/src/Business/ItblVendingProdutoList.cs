/*
 * Selects vending products by product id or by vending id.
 */
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblVendingProdutoList : IDBEntityListBase,IWebList
    {
        void SelectRowByProduto(long ID);
        void SelectRowByVending(long ID);
    }
}

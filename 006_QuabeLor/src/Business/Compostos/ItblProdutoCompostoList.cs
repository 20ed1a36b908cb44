/*
 * Composite list whose indexOfComponente takes a component product id and returns an int.
 */
using QuabeLor.Types;
using QuabeLor.Data;

namespace QuabeLor.Business.Compostos
{
    public interface  ItblProdutoCompostoList : IDBEntityListBase, IWebList
    {
        int indexOfComponente(long prodid);
    }

}

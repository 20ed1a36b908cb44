/*
 * Marker interface with no members beyond IDBEntityListBase; BusProdutoDescontoList implements it.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Autocarros
{
    public interface ItblBusProdutoDescontoList : IDBEntityListBase
    {
    }
}

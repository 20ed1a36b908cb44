/*
 * Empty marker interface that adds no members beyond IDBEntityListBase.
 */
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorContaList : IDBEntityListBase
    {
    }
}

/*
 * Marker interface that adds no members to IDBEntityListBase.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Seguranca
{
    public interface IsegMetodoRestricaoList : IDBEntityListBase
    {
    }
}

/*
 * Marker interface that adds no members to IDBEntityListBase.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.ArtigosApoio
{
    public interface ItblUtilizadorArtigosApoioList : IDBEntityListBase
    {
    }
}

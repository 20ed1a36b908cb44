/*
 * Marker interface for the meal schedule list; it adds no members to IDBEntityListBase.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoAgendaList : IDBEntityListBase
    {
    }
}

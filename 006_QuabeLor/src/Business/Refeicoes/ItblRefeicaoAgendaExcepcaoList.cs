/*
 * Marker interface for the meal schedule exception list; it adds nothing to IDBEntityListBase.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoAgendaExcepcaoList : IDBEntityListBase
    {
    }
}

/*
 * Entity list of refeitorios whose IndexOfID finds a position by ID.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeitorioList : IDBEntityListBase

    {
        int IndexOfID(long id);
    }
}

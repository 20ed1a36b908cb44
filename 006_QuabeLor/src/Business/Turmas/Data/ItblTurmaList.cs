/*
 * A class list loaded per user, with position lookup by cycle reference.
 */
using System.Collections;

namespace QuabeLor.Business.Turmas.Data
{
    public interface ItblTurmaList : IList
    {
        void SelectRowByUtilizador(long id);
        int IndexOfRefCiclo(long id);
    }
}

/*
 * Answers whether a group belongs to the wrapped user-group list by scanning it and comparing IDs,
 * so a different object with the same ID counts as a match; a null group is never in the list.
 */
namespace QuabeLor.Business.Utilizadores.Grupos
{
    public class UtilizadorGrupoListBusinessBase
    {
        ItblUtilizadorGrupoList _parent;

        public UtilizadorGrupoListBusinessBase(ItblUtilizadorGrupoList parent)
        {
            _parent = parent;
        }

        public bool IsIn(long id)
        {
            foreach (Data.ItblUtilizadorGrupo grupo in _parent)
                if (grupo.ID == id)
                    return true;
            return false;
        }

        public bool IsIn(Data.ItblUtilizadorGrupo grupo)
        {
            if (grupo == null)
                return false;

            foreach (Data.ItblUtilizadorGrupo g in _parent)
                if (g.ID == grupo.ID)
                    return true;
            return false;
        }
    }
}

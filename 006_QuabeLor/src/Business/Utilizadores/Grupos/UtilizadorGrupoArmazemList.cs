/*
 * Typed list of group-warehouse rows, bound either to the application's shared database or to one
 * given by the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    [Serializable]
    public class UtilizadorGrupoArmazemList : tblUtilizadorGrupoArmazemList<UtilizadorGrupoArmazem>
    {
        public UtilizadorGrupoArmazemList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupoArmazemList(Sige3Database database) : base(database)
        {
        }
    }
}

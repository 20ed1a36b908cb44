/*
 * Typed list of UtilizadorDisciplina rows, bound to the application database or to a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Horarios
{
    /// <summary>
    /// As disciplinas de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorDisciplinaList : tblUtilizadorDisciplinaList<UtilizadorDisciplina>
    {
        public UtilizadorDisciplinaList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorDisciplinaList(Sige3Database database) : base(database)
        {
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Lista de alunos em turmas.
    /// </summary>
    [Serializable]
    public class TurmaUtilizadorList : tblTurmaUtilizadorList<TurmaUtilizador>
    {
        public TurmaUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public TurmaUtilizadorList(Sige3Database database) : base(database)
        {
        }
    }
}

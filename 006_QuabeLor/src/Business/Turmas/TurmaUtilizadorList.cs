using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Lista de alunos em turmas.
    /// </summary>
    [Serializable]
    public class TurmaUtilizadorList : tblTurmaUtilizadorList<TurmaUtilizador>
    {
        public TurmaUtilizadorList(Sige3Database database) : base(database)
        {
        }
    }
}

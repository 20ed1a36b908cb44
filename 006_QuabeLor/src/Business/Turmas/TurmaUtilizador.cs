using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Um aluno (refUtilizador) numa turma (refTurma).
    /// </summary>
    [Serializable]
    public class TurmaUtilizador : tblTurmaUtilizador
    {
        public TurmaUtilizador()
        {
        }

        public TurmaUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaUtilizadorList(Database);
        }
    }
}

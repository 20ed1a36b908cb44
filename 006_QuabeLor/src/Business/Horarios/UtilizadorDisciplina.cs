using System;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Horarios
{
    /// <summary>
    /// Disciplina de um utilizador (a que um professor dá, ou a de um aluno fora das da turma).
    /// </summary>
    [Serializable]
    public class UtilizadorDisciplina : tblUtilizadorDisciplina
    {
        public UtilizadorDisciplina() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorDisciplina(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorDisciplinaList(Database);
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public Disciplina Disciplina
        {
            get { return refDisciplina == 0 ? null : Disciplina.GetByID(Database, refDisciplina); }
        }

        /// <summary>
        /// O nome da disciplina.
        /// </summary>
        public override string DisplayName
        {
            get { return Disciplina == null ? "" : Disciplina.DisplayName; }
        }
    }
}

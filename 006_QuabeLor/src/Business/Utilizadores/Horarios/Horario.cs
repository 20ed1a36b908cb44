using System;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Tempo do horário escolar: uma disciplina de uma turma num dia da semana, de Inicio a Fim.
    /// </summary>
    [Serializable]
    public class Horario : tblHorario
    {
        public Horario()
        {
        }

        public Horario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioList(Database);
        }

        public Turma Turma
        {
            get { return refTurma == 0 ? null : Turma.GetByID(Database, refTurma); }
            set { refTurma = value == null ? 0 : value.ID; }
        }

        public Disciplina Disciplina
        {
            get { return refDisciplina == 0 ? null : Disciplina.GetByID(Database, refDisciplina); }
            set { refDisciplina = value == null ? 0 : value.ID; }
        }
    }
}

using System;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Nota de um aluno numa disciplina e período, no seu ano lectivo (refUtilizadorAnoLectivo), com as faltas desse período.
    /// </summary>
    [Serializable]
    public class NotasUtilizador : tblNotasUtilizador
    {
        public NotasUtilizador()
        {
        }

        public NotasUtilizador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new NotasUtilizadorList(Database);
        }

        public Disciplina Disciplina
        {
            get { return refDisciplina == 0 ? null : Disciplina.GetByID(Database, refDisciplina); }
            set { refDisciplina = value == null ? 0 : value.ID; }
        }

        public NotasPeriodo Periodo
        {
            get
            {
                NotasPeriodo periodo = new NotasPeriodo(Database);
                return refNotasPeriodo != 0 && periodo.Select(refNotasPeriodo) ? periodo : null;
            }
            set { refNotasPeriodo = value == null ? 0 : value.ID; }
        }

        public string NomePeriodo
        {
            get
            {
                NotasPeriodo periodo = Periodo;
                return periodo == null ? "" : periodo.Nome;
            }
        }

        public string DisciplinaNome
        {
            get
            {
                Disciplina disciplina = Disciplina;
                return disciplina == null ? "" : disciplina.Nome;
            }
        }
    }
}

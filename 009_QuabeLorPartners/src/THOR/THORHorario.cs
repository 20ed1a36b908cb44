using QuabeLor.DTS;
using QuabeLor.Partners.DCS;
using QuabeLor.Strings;
using THORDisciplina = QuabeLor.Partners.DCS.DcsDisciplina;
using THORTempo = QuabeLor.Partners.DCS.DcsTempo;
using THORTurma = QuabeLor.Partners.DCS.DcsTurma;

namespace QuabeLor.Partners.THOR
{
    /// <summary>
    /// One timetable slot of the THOR export (the same file and columns as the DCS slot). Its class, teacher,
    /// subject and room are looked up by code in Parent on first read (an unknown code throws); its period is
    /// looked up by number and is null when the export has no such period.
    /// </summary>
    [File("quabelor_horarios")]
    public class THORHorario
    {
        private THORTurma _Turma;
        private THORProfessor _Professor;
        private THORDisciplina _Disciplina;
        private THORSala _Sala;
        private THORTempo _Tempo;

        [Field(0, 10)]
        public string Counter { get; set; }
        [Field(1, 8)]
        public string TurmaAsStr { get; set; }
        [Field(2, 5)]
        public string ProfessorAsStr { get; set; }
        [Field(3, 8)]
        public string DisciplinaAsStr { get; set; }
        [Field(4, 10)]
        public string SalaAsStr { get; set; }
        [Field(5, typeof(int))]
        public int TempoAsInt { get; set; }

        public THOR Parent { get; set; }

        public THORTurma Turma
        {
            get { return _Turma ?? (_Turma = DCSHorario.Existe(Parent.Turmas.Find(t => t.Codigo == TurmaAsStr), TurmaAsStr, MioResources.A_turma_)); }
        }
        public THORProfessor Professor
        {
            get { return _Professor ?? (_Professor = DCSHorario.Existe(Parent.Professores.Find(p => p.Codigo == ProfessorAsStr), ProfessorAsStr, MioResources.O_professor_)); }
        }
        public THORDisciplina Disciplina
        {
            get { return _Disciplina ?? (_Disciplina = DCSHorario.Existe(Parent.Disciplinas.Find(d => d.Codigo == DisciplinaAsStr), DisciplinaAsStr, MioResources.A_disciplina_)); }
        }
        public THORSala Sala
        {
            get { return _Sala ?? (_Sala = DCSHorario.Existe(Parent.Salas.Find(s => s.Codigo == SalaAsStr), SalaAsStr, MioResources.A_sala_)); }
        }
        public THORTempo Tempo
        {
            get { return _Tempo ?? (_Tempo = Parent.Tempos.Find(t => t.Codigo == TempoAsInt)); }
        }
    }

    /// <summary>
    /// The slots of one THOR import, all with the same Parent (set Parent before Load).
    /// </summary>
    public class ListaHorarios : System.Collections.Generic.List<THORHorario>
    {
        public THOR Parent { get; set; }

        public void Load(System.Collections.Generic.List<THORHorario> lista)
        {
            foreach (THORHorario h in lista)
            {
                h.Parent = Parent;
                Add(h);
            }
        }
    }
}

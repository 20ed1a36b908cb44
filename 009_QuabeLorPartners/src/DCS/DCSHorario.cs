/*
 * One record of the quabelor_horarios file, where the DTS attributes tie each raw code property to
 * a field of that file. The typed properties resolve those codes against the lists held by Parent.
 * Parent must be set before any typed property is read, because each lookup goes through it.
 */
using System;
using QuabeLor.Strings;
using DcsProfessor = QuabeLor.Partners.THOR.THORProfessor;
using DcsSala = QuabeLor.Partners.THOR.THORSala;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// One timetable slot of the export. Its class, teacher, subject and room are looked up by code
    /// in Parent on first read and then cached (an unknown code throws); its period is looked up by
    /// number and is null when the export has no such period.
    /// </summary>
    [DTS.File("quabelor_horarios")]
    public class DCSHorario
    {
        string _Counter;
        string _TurmaAsStr;
        string _ProfessorAsStr;
        string _DisciplinaAsStr;
        string _SalaAsStr;
        int _TempoAsInt;
        DCS _Parent;
        DcsTurma _Turma;
        DcsProfessor _Professor;
        DcsDisciplina _Disciplina;
        DcsSala _Sala;
        DcsTempo _Tempo;

        [DTS.Field(0, 10)]
        public string Counter
        {
            get { return _Counter; }
            set { _Counter = value; }
        }
        [DTS.Field(1, 8)]
        public string TurmaAsStr
        {
            get { return _TurmaAsStr; }
            set { _TurmaAsStr = value; }
        }
        [DTS.Field(2, 5)]
        public string ProfessorAsStr
        {
            get { return _ProfessorAsStr; }
            set { _ProfessorAsStr = value; }
        }
        [DTS.Field(3, 8)]
        public string DisciplinaAsStr
        {
            get { return _DisciplinaAsStr; }
            set { _DisciplinaAsStr = value; }
        }
        [DTS.Field(4, 10)]
        public string SalaAsStr
        {
            get { return _SalaAsStr; }
            set { _SalaAsStr = value; }
        }
        [DTS.Field(5, typeof(int))]
        public int TempoAsInt
        {
            get { return _TempoAsInt; }
            set { _TempoAsInt = value; }
        }

        public DCS Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        public DcsTurma Turma
        {
            // The code must match exactly. Once a class is found it is cached, so later changes to
            // TurmaAsStr are not reflected; a miss throws, and the next read searches again.
            // Professor, Disciplina and Sala follow the same pattern.
            get { return _Turma ?? (_Turma = Existe(_Parent.Turmas.Find(t => t.Codigo == _TurmaAsStr), _TurmaAsStr, MioResources.A_turma_)); }
        }
        public DcsProfessor Professor
        {
            get { return _Professor ?? (_Professor = Existe(_Parent.Professores.Find(p => p.Codigo == _ProfessorAsStr), _ProfessorAsStr, MioResources.O_professor_)); }
        }
        public DcsDisciplina Disciplina
        {
            get { return _Disciplina ?? (_Disciplina = Existe(_Parent.Disciplinas.Find(d => d.Codigo == _DisciplinaAsStr), _DisciplinaAsStr, MioResources.A_disciplina_)); }
        }
        public DcsSala Sala
        {
            get { return _Sala ?? (_Sala = Existe(_Parent.Salas.Find(s => s.Codigo == _SalaAsStr), _SalaAsStr, MioResources.A_sala_)); }
        }
        public DcsTempo Tempo
        {
            // Here there is no existence check: a missing period gives null, and because null is
            // not cached the search repeats on every read.
            get { return _Tempo ?? (_Tempo = _Parent.Tempos.Find(t => t.Codigo == _TempoAsInt)); }
        }

        /// <summary>
        /// Returns r unchanged when it is found. Otherwise it throws a plain Exception whose
        /// message is the given label, the code and the "does not exist" resource text, joined by
        /// spaces.
        /// </summary>
        internal static T Existe<T>(T r, string valor, string nome) where T : class
        {
            if (r == null)
                throw new Exception(nome + " " + valor + " " + MioResources.nao_existe_);
            return r;
        }
    }
}

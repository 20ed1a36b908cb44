/*
 * Holds one timetable entry read as eight raw fields and resolves its codes into the turma,
 * professor, disciplina and sala objects listed on a parent DCS. Each resolving property first
 * returns its cached object. Otherwise it scans the matching parent list by Codigo, caches the
 * first match and throws when nothing matches, so Parent must be assigned before any of them is
 * read. TempoAsChave and ExternalID build string keys from the raw fields alone and need no
 * parent.
 */
using System;
using QuabeLor.Strings;
using DcsProfessor = QuabeLor.Partners.THOR.THORProfessor;
using DcsSala = QuabeLor.Partners.THOR.THORSala;
namespace QuabeLor.Partners.DCS
{
    public class DCSHorarioV3
    {
        string _ProfProcesso;
        string _TurmaAsStr;
        string _ProfessorAsStr;
        string _DisciplinaAsStr;
        string _SalaAsStr;
        int _DiaSemanaAsInt;

        string _HoraI;
        string _HoraF;
        private DCS _Parent;
        /// <summary>
        /// The DTS.Field attributes number the raw fields 0 to 7; the second argument is a number
        /// for string fields and a type for the int field.
        /// </summary>
        [DTS.Field(0, 9)]
        public string ProfProcesso
        {
            get { return _ProfProcesso; }
            set { _ProfProcesso = value;}            
        }
        [DTS.Field(1, 8)]
        public string TurmaAsStr
        {
            get { return _TurmaAsStr; }
            set { _TurmaAsStr = value; }
        }
        [DTS.Field(2, 15)]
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
        /// <summary>
        /// TempoAsInt reads and writes _DiaSemanaAsInt, the same value ExternalID puts in its third
        /// segment.
        /// </summary>
        [DTS.Field(5, typeof(int))]
        public int TempoAsInt
        {
            get { return _DiaSemanaAsInt; }
            set { _DiaSemanaAsInt = value; }
        }
        [DTS.Field(6, 5)]
        public string HoraI
        {
            get { return _HoraI; }
            set { _HoraI = value; }
        }
        [DTS.Field(7, 5)]
        public string HoraF
        {
            get { return _HoraF; }
            set { _HoraF = value; }
        }

        public DCS Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        DcsTurma _Turma;
        public DcsTurma Turma
        {
            get
            {
                // Once an object is found, it is returned even if TurmaAsStr is later changed; the
                // same holds for the three resolving properties below.
                return _Turma ?? GetTurma(_TurmaAsStr);
            }
        }
        DcsProfessor _Professor;
        public DcsProfessor Professor
        {
            get
            {
                // The lookup uses ProfProcesso, not ProfessorAsStr.
                return _Professor ?? GetProfessor(_ProfProcesso);
            }
        }
        DcsDisciplina _Disciplina;
        public DcsDisciplina Disciplina
        {
            get
            {
                return _Disciplina ?? GetDisciplina(_DisciplinaAsStr);
            }
        }

        DcsSala _Sala;
        public DcsSala Sala
        {
            get
            {
                return _Sala ?? GetSala(_SalaAsStr);
            }
        }

        /// <summary>
        /// This is a linear scan with ordinal string equality, and the first matching Codigo wins
        /// when codes repeat. Reaching the check after the loop means nothing matched and the cache
        /// is still null, so the exception is thrown with the missing code in its message.
        /// </summary>
        private DcsTurma GetTurma(string turma)
        {
            for (int a = 0; a < _Parent.Turmas.Count; a++)
            {
                if (_Parent.Turmas[a].Codigo == turma)
                {
                    _Turma = _Parent.Turmas[a];
                    return _Turma;
                }
            }
            if (_Turma == null)
                throw new Exception(MioResources.A_turma_ + " " + turma + " " + MioResources.nao_existe_);
            return _Turma;

        }
        private DcsProfessor GetProfessor(string professor)
        {
            for (int a = 0; a < _Parent.Professores.Count; a++)
            {
                if (_Parent.Professores[a].Codigo == professor)
                {
                    _Professor = _Parent.Professores[a];
                    return _Professor;
                }
            }
            if (_Professor == null)
                throw new Exception(MioResources.O_professor_ + " " + professor + " " + MioResources.nao_existe_);
            return _Professor;

        }
        private DcsDisciplina GetDisciplina(string disciplina)
        {
            for (int a = 0; a < _Parent.Disciplinas.Count; a++)
            {
                if (_Parent.Disciplinas[a].Codigo == disciplina)
                {
                    _Disciplina = _Parent.Disciplinas[a];
                    return _Disciplina;
                }
            }
            if (_Disciplina == null)
                throw new Exception(MioResources.A_disciplina_ + " " + disciplina + " " + MioResources.nao_existe_);
            return _Disciplina;

        }
        private DcsSala GetSala(string sala)
        {
            for (int a = 0; a < _Parent.Salas.Count; a++)
            {
                if (_Parent.Salas[a].Codigo == sala)
                {
                    _Sala = _Parent.Salas[a];
                    return _Sala;
                }
            }
            if (_Sala == null)
                throw new Exception(MioResources.A_sala_ + " " + sala + " " + MioResources.nao_existe_);
            return _Sala;

        }
        public string TempoAsChave
        {
            get
            {
                // Colons become underscores and the two times are joined with no separator: HoraI
                // "08:00" and HoraF "09:30" give "08_0009_30". A null time throws.
                return _HoraI.Replace(':', '_') + _HoraF.Replace(':', '_');
            }
        }

        public string ExternalID
        {
            get
            {
                // Segments are joined with underscores. ProfProcesso "123", SalaAsStr "S1", day 2,
                // the times above and TurmaAsStr "T1" give "123_S1_2_08_0009_30_T1"; null string
                // fields become empty segments.
                return string.Join("_", new string[] { ProfProcesso, SalaAsStr, _DiaSemanaAsInt.ToString(), TempoAsChave, TurmaAsStr });
            }
        }

    }
}

using System;
using System.Collections.Generic;
using QuabeLor.DTS;
using System.IO;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Professors;
using QuabeLor.Business.Salas;
using QuabeLor.Partners.GPUntis;
using QuabeLor.Business.Horarios;
using QuabeLor.Partners.JPUntis;
using QuabeLor.Strings;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// One timetable slot. Its class, teacher, lesson, subject, room and period are looked up by ID
    /// in Parent on first read and then cached, so Parent must be set before any of them is read.
    /// </summary>
    [File("GPU001")]
    public class GPUHorario
    {
        private string _AulaID;
        private string _TurmaID;
        private string _ProfessorID;
        private string _DisciplinaID;
        private string _SalaID;
        private int _DiaSemana;
        private int _TempoID;

        private GPU _Parent;

        GPUProfessor _Professor;
        GPUAula _Aula;
        GPUDisciplina _Disciplina;
        GPUSala _Sala;
        Tempo _Tempo;
        private GPUTurma _Turma;

        [Field(0, 10)]
        public string AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }

        [Field(1, 5)]
        public string TurmaID
        {
            get { return _TurmaID; }
            set { _TurmaID = value; }
        }
        [Field(2, 5)]
        public string ProfessorID
        {
            get { return _ProfessorID; }
            set { _ProfessorID = value; }
        }

        [Field(3, 5)]
        public string DisciplinaID
        {
            get { return _DisciplinaID; }
            set { _DisciplinaID = value; }
        }

        [Field(4, 10)]
        public string SalaID
        {
            get { return _SalaID; }
            set { _SalaID = value; }
        }
       
        [Field(5, typeof(int))]
        public int DiaSemana
        {
            get { return _DiaSemana; }
            set{ _DiaSemana = value;}
        }

        [Field(6, typeof(int))]
        public int TempoID
        {
            get { return _TempoID; }
            set { _TempoID = value; }
        }

        public GPU Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        public GPUProfessor Professor
        {
            // After a successful lookup the cached object is returned, so changing ProfessorID
            // later does not change it. The other lookups below work the same way.
            get { return _Professor == null ? GetProfessor(_ProfessorID) : _Professor; }
        }
        public GPUAula Aula
        {
            get { return _Aula == null ? GetAula(_AulaID) : _Aula; }
        }
        public GPUDisciplina Disciplina
        {
            get { return _Disciplina == null ? GetDisciplina(_DisciplinaID) : _Disciplina; }
        }
        public GPUSala Sala
        {
            get 
            {
                return _Sala == null ? GetSala(_SalaID) : _Sala; 
            }
        }
        public Tempo Tempo
        {
            get { return _Tempo == null ? GetTempo(_TempoID) : _Tempo; }
        }
        public GPUTurma Turma
        {
            get {
                return _Turma == null ? GetTurma(_TurmaID) : _Turma;
            }
        }
        /// <summary>
        /// Returns the first class with a matching ID. When none matches it throws, so a slot with
        /// an unknown class fails when it is read, not when it is loaded.
        /// </summary>
        private GPUTurma GetTurma(string turma)
        {
            for (int a = 0; a < _Parent.Turmas.Count; a++)
            {
                if (_Parent.Turmas[a].TurmaID == turma) 
                {
                    _Turma = _Parent.Turmas[a]; 
                    return _Turma;
                }
            }
            // Callers only get here while the cache is null, so reaching this line means no match
            // was found and the exception is always thrown.
            if (_Turma == null) throw new Exception(MioResources.A_turma_ + " " + turma + " " + MioResources.nao_existe_);
            return _Turma;
        }
        private GPUProfessor GetProfessor(string professor)
        {
            for (int a = 0; a < _Parent.Professores.Count; a++)
            {
                if (_Parent.Professores[a].ProfessorID == professor) 
                {
                    _Professor = _Parent.Professores[a];
                    return _Professor;
                }
            }
            if (_Professor == null) throw new Exception(MioResources.O_professor_ + " " + professor + " " + MioResources.nao_existe_);
            return _Professor;
        }
        private GPUSala GetSala(string sala)
        {
            for (int a = 0; a < _Parent.Salas.Count; a++)
            {
                if (_Parent.Salas[a].SalaID == sala) 
                {
                    _Sala = _Parent.Salas[a];
                    return _Sala;
                }
            }
            if (_Sala == null) throw new Exception(MioResources.A_sala_ + " " + sala + " " + MioResources.nao_existe_);
            return _Sala;
        }
        private GPUAula GetAula(string aula)
        {
            // This loop scans the whole list instead of returning early. When IDs are repeated,
            // the last match is kept.
            for (int a = 0; a < _Parent.Aulas.Count; a++)
            {
                if (_Parent.Aulas[a].AulaID == aula) _Aula = _Parent.Aulas[a];
            }
            if (_Aula == null) throw new Exception(MioResources.A_aula_ + " " + aula + " " + MioResources.nao_existe_);
            return _Aula;
        }
        private GPUDisciplina GetDisciplina(string disciplina)
        {
            for (int a = 0; a < _Parent.Disciplinas.Count; a++)
            {
                if (_Parent.Disciplinas[a].DisciplinaID == disciplina)
                {
                    _Disciplina = _Parent.Disciplinas[a];
                    return _Disciplina;
                }
            }
            if (_Disciplina == null) throw new Exception(MioResources.A_disciplina_ + " " + disciplina + " " + MioResources.nao_existe_);
            return _Disciplina;
        }
        private Tempo GetTempo(int ID)
        {
            for (int a = 0; a < _Parent.Tempos.Count; a++)
            {
                if (_Parent.Tempos[a].ID == ID)
                {
                    _Tempo = _Parent.Tempos[a];
                    return _Tempo;
                }
            }
            if (_Tempo == null) throw new Exception(MioResources.O_tempo_ + " " + ID.ToString() + " " + MioResources.nao_existe_);
            return _Tempo;
        }


    }
    /// <summary>
    /// A list of slots that all share one Parent.
    /// </summary>
    public class GPUListaHorarios : List<GPUHorario>
    {
        GPU _Parent;
        public GPUListaHorarios()
        {
        }
        /// <summary>
        /// Each slot goes through Add so it gets this list's Parent. Set Parent before calling
        /// this, because changing it later does not update slots already added.
        /// </summary>
        public void Load(List<GPUHorario> lista)
        {
            for (int a = 0; a < lista.Count; a++)
            {
                Add(lista[a]);
            }
        }

        public GPU Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// This hides List&lt;GPUHorario&gt;.Add rather than overriding it. Adding through a
        /// List&lt;GPUHorario&gt; reference skips the Parent assignment.
        /// </summary>
        public void Add(GPUHorario h)
        {
            h.Parent = _Parent;
            base.Add(h);
        }
     }}

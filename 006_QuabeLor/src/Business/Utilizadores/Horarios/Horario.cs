/*
 * Wraps one school timetable slot row so that screens can bind to it. The raw reference IDs
 * (refTurma, refDisciplina, refUtilizador) are exposed as objects that are looked up on every
 * read, and writing an object back stores its ID, or 0 for null. Enum columns are exposed as ints
 * or typed enums. The rooms list is loaded lazily and kept. Static helpers find a slot by ID or by
 * E360 code.
 */
using System;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Um tempo do horário escolar: a disciplina de uma turma num dia da semana, de Inicio a Fim, nas salas (com os
    /// seus professores) de Salas.
    /// </summary>
    [Serializable]
    public class Horario : tblHorarioEscolar
    {
        /// <summary>
        /// Stays null until Salas is first read, then holds the loaded list for the life of this
        /// object.
        /// </summary>
        HorarioSalaList _salas;

        public Horario() : base(Sige3AppBase.Database)
        {
        }

        public Horario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioList(Database);
        }

        /// <summary>
        /// O tipo do horário (aulas, actividades).
        /// </summary>
        public new QuabeLor.Types.Enums.HorarioTipos Tipo
        {
            // This hides the base int column, so the row stores the numeric value of the enum.
            get { return (QuabeLor.Types.Enums.HorarioTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int DiaDaSemanaAsInt
        {
            get { return (int)DiaDaSemana; }
            set { DiaDaSemana = (DiasSemana)value; }
        }

        public Turma Turma
        {
            // A value of 0 means there is no turma. Each read runs a new lookup, so callers that
            // need the turma several times should keep the result.
            get { return refTurma == 0 ? null : Turma.GetByID(Database, refTurma); }
            set { refTurma = value == null ? 0 : value.ID; }
        }

        public string TurmaAsStr
        {
            get { Turma t = Turma; return t == null ? "" : t.DisplayName; }
        }

        public Disciplina Disciplina
        {
            get { return refDisciplina == 0 ? null : Disciplina.GetByID(Database, refDisciplina); }
            set { refDisciplina = value == null ? 0 : value.ID; }
        }

        public string DisciplinaAsStr
        {
            get { Disciplina d = Disciplina; return d == null ? "" : d.DisplayName; }
        }

        public System.Drawing.Color DisciplinaBackColor
        {
            // When the slot has no disciplina, it falls back to the system window colour so the
            // cell still gets a background.
            get { Disciplina d = Disciplina; return d == null ? System.Drawing.SystemColors.Window : d.ColorBack; }
        }

        /// <summary>
        /// As salas deste tempo.
        /// </summary>
        public HorarioSalaList Salas
        {
            get
            {
                if (_salas == null)
                {
                    _salas = new HorarioSalaList(Database);
                    // An unsaved slot (ID 0) gets an empty list instead of querying, and that list
                    // is the one kept afterwards.
                    if (ID != 0)
                        _salas.SelectRowByHorario(ID);
                }
                return _salas;
            }
        }

        /// <summary>
        /// O utilizador de um tempo do seu horário pessoal (refUtilizador; null nos tempos de uma turma).
        /// </summary>
        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// A turma do tempo, ou o utilizador quando é do horário pessoal dele.
        /// </summary>
        public string TurmaVSUtilizador
        {
            get
            {
                // When both refTurma and refUtilizador are set, the turma takes precedence.
                if (refTurma != 0) return TurmaAsStr;
                Utilizador u = Utilizador;
                return u == null ? "" : u.Nome;
            }
        }

        public string DisciplinaNome
        {
            get { return DisciplinaAsStr; }
        }

        public string HoraInicioHM
        {
            // HH gives a 24-hour clock, so 14:05 shows as "14:05" and not "02:05".
            get { return Inicio.ToString("HH:mm"); }
        }

        public string HoraFimHM
        {
            get { return Fim.ToString("HH:mm"); }
        }

        public Horario Clone()
        {
            // This is a shallow copy, so the clone shares the original's _salas list if it was
            // already loaded.
            return (Horario)MemberwiseClone();
        }

        public static Horario GetByID(Sige3Database database, long id)
        {
            Horario h = new Horario(database);
            // Returns null when no row has that ID.
            return h.Select(id) ? h : null;
        }

        public static Horario GetByE360ID(string e360ID)
        {
            HorarioList list = new HorarioList(Sige3AppBase.Database);
            list.SelectRowByE360ID(e360ID);
            // Uses the application's default database and returns the first match, or null when
            // nothing matches.
            return list.FirstOrDefault();
        }
    }
}

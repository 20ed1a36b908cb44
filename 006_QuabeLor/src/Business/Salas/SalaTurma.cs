/*
 * Assigns a room to a class and resolves both for display on the row's Database: SalaNome selects
 * the Sala by refSala and TurmaNomeAno fetches the Turma by refTurma.
 */
using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Sala atribuída a uma turma.
    /// </summary>
    [Serializable]
    public class SalaTurma : tblSalaTurma
    {
        public SalaTurma()
        {
        }

        public SalaTurma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SalaTurmaList(Database);
        }

        public string SalaNome
        {
            get
            {
                // A zero refSala returns at once without building a Sala.
                if (refSala == 0) return "";
                Sala s = new Sala(Database);
                // An unfound room also yields an empty name.
                return s.Select(refSala) ? s.Nome : "";
            }
        }

        public string TurmaNomeAno
        {
            get
            {
                Turma t = refTurma == 0 ? null : Turma.GetByID(Database, refTurma);
                // A zero refTurma or unfound class gives an empty string.
                return t == null ? "" : t.NomeAno;
            }
        }
    }
}

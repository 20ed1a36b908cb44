/*
 * Entity linking a class to a subject, with no behaviour beyond its base row.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Horarios
{
    /// <summary>
    /// Uma disciplina (refDisciplina) dada a uma turma (refTurma).
    /// </summary>
    [Serializable]
    public class TurmaDisciplina : tblTurmaDisciplina
    {
        public TurmaDisciplina() : base(Sige3AppBase.Database)
        {
        }

        public TurmaDisciplina(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic entity code obtain a list of this type on the same database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new TurmaDisciplinaList(Database);
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Horarios
{
    /// <summary>
    /// Disciplinas de turmas.
    /// </summary>
    [Serializable]
    public class TurmaDisciplinaList : tblTurmaDisciplinaList<TurmaDisciplina>
    {
        public TurmaDisciplinaList() : base(Sige3AppBase.Database)
        {
        }

        public TurmaDisciplinaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Se a disciplina (o seu ID, não o da linha) está na lista.
        /// </summary>
        public new bool Contains(long refDisciplina)
        {
            return Exists(p => p.refDisciplina == refDisciplina);
        }
    }
}

/*
 * List of subjects, with loaders for all rows and for the subjects one teacher teaches. The
 * teacher's list is built in memory from the teacher's subject links rather than queried directly.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Disciplinas
{
    /// <summary>
    /// Lista de disciplinas.
    /// </summary>
    [Serializable]
    public class DisciplinaList : tblDisciplinaList<Disciplina>
    {
        public DisciplinaList() : base(Sige3AppBase.Database)
        {
        }

        public DisciplinaList(Sige3Database database) : base(database)
        {
        }

        public static DisciplinaList SelectAll(Sige3Database database)
        {
            DisciplinaList list = new DisciplinaList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Same as SelectAll, on the default database.
        /// </summary>
        public static DisciplinaList GetAll()
        {
            DisciplinaList list = new DisciplinaList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// As disciplinas que o professor dá (as suas UtilizadorDisciplina), cada uma uma vez.
        /// </summary>
        public static DisciplinaList GetByProfessor(QuabeLor.Business.Utilizadores.Utilizador professor)
        {
            DisciplinaList list = new DisciplinaList(Sige3AppBase.Database);
            // Links with no subject are skipped, and a subject linked twice is added once; for
            // example, links to subjects 5, 5 and 9 give the list 5, 9. Each duplicate test scans
            // the whole list, so the cost grows with the square of the number of links.
            foreach (QuabeLor.Business.Horarios.UtilizadorDisciplina ud in professor.GetDisciplinasUtilizador())
                if (ud.Disciplina != null && !list.Exists(d => d.ID == ud.refDisciplina))
                    list.Add(ud.Disciplina);
            return list;
        }
    }
}

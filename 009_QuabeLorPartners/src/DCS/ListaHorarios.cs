using System.Collections.Generic;
using DcsProfessor = QuabeLor.Partners.THOR.THORProfessor;
using DcsSala = QuabeLor.Partners.THOR.THORSala;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// The slots of one import (DCSHorario rows, or DCSHorarioV3 rows of a V3 export), all with the
    /// same Parent. A V3 export has no subject, teacher, room or class files: GetList* build them
    /// from the codes its rows name, each code once.
    /// </summary>
    public class ListaHorarios : List<object>
    {
        public DCS Parent { get; set; }

        public void Load(List<DCSHorario> lista)
        {
            foreach (DCSHorario h in lista)
            {
                h.Parent = Parent;
                Add(h);
            }
        }

        public void Load(List<DCSHorarioV3> lista)
        {
            foreach (DCSHorarioV3 h in lista)
            {
                h.Parent = Parent;
                Add(h);
            }
        }

        public List<DcsDisciplina> GetListDisciplinas()
        {
            return Distinct(h => h.DisciplinaAsStr, h => new DcsDisciplina { Codigo = h.DisciplinaAsStr });
        }

        public List<DcsProfessor> GetListProfessores()
        {
            return Distinct(h => h.ProfProcesso, h => new DcsProfessor { Codigo = h.ProfProcesso, Numero = h.ProfProcesso, Nome = h.ProfessorAsStr, NomeCurto = h.ProfessorAsStr });
        }

        public List<DcsSala> GetListSalas()
        {
            return Distinct(h => h.SalaAsStr, h => new DcsSala { Codigo = h.SalaAsStr, Abreviatura = h.SalaAsStr, Descritivo = h.SalaAsStr });
        }

        public List<DcsTurma> GetListTurmas()
        {
            return Distinct(h => h.TurmaAsStr, h => new DcsTurma { Codigo = h.TurmaAsStr, Descritivo = h.TurmaAsStr });
        }

        private List<T> Distinct<T>(System.Func<DCSHorarioV3, string> codigo, System.Func<DCSHorarioV3, T> novo)
        {
            List<T> r = new List<T>();
            HashSet<string> vistos = new HashSet<string>();
            foreach (object o in this)
            {
                DCSHorarioV3 h = o as DCSHorarioV3;
                if (h != null && vistos.Add(codigo(h) ?? ""))
                    r.Add(novo(h));
            }
            return r;
        }
    }
}

using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Professores dos tempos do horário.
    /// </summary>
    [Serializable]
    public class HorarioSalaProfessorList : tblHorarioSalaProfessorList<HorarioSalaProfessor>
    {
        public HorarioSalaProfessorList(Sige3Database database) : base(database)
        {
        }
    }
}

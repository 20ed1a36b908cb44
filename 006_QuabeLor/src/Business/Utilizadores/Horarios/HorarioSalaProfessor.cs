using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Um professor (refProfessor) de um tempo do horário numa sala (refHorarioSala).
    /// </summary>
    [Serializable]
    public class HorarioSalaProfessor : tblHorarioSalaProfessor
    {
        public HorarioSalaProfessor()
        {
        }

        public HorarioSalaProfessor(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new HorarioSalaProfessorList(Database);
        }
    }
}

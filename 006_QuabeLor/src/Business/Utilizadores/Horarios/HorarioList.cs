using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Lista de tempos do horário escolar.
    /// </summary>
    [Serializable]
    public class HorarioList : tblHorarioList<Horario>
    {
        public HorarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O horário da turma, por dia e hora.
        /// </summary>
        public static HorarioList GetByTurma(Turma turma)
        {
            HorarioList list = new HorarioList(turma.Database);
            list.SelectByTurma(turma.ID);
            return list;
        }

        /// <summary>
        /// Os tempos em que o professor dá aulas (tblHorarioSalaProfessor).
        /// </summary>
        public static HorarioList SelectByProfessor(IDBEntityBase professor)
        {
            HorarioList list = new HorarioList(Sige3AppBase.Database);
            list.SelectRowByProfessor(professor.ID);
            return list;
        }

        /// <summary>
        /// Apaga (marca como apagados) todos os tempos do horário escolar, antes de uma importação.
        /// </summary>
        public static void DeleteAll()
        {
            Sige3Database database = Sige3AppBase.Database;
            database.MioDatabase.ExecuteNonQuery("tblHorario_DeleteAll", database.GetPC(), database.GetUSR());
        }
    }
}

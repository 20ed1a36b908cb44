using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Horarios
{
    /// <summary>
    /// Lista de tempos do horário escolar.
    /// </summary>
    [Serializable]
    public class HorarioList : tblHorarioEscolarList<Horario>
    {
        public HorarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O horário da turma.
        /// </summary>
        public static HorarioList GetByTurma(Turma turma)
        {
            HorarioList list = new HorarioList(Sige3AppBase.Database);
            list.SelectRowByTurma(turma.ID);
            return list;
        }

        /// <summary>
        /// O horário de um utilizador: os tempos das suas turmas e os que dá como professor.
        /// </summary>
        public static HorarioList GetByUser(Utilizador utilizador)
        {
            HorarioList list = new HorarioList(Sige3AppBase.Database);
            list.SelectRowByUtilizador(utilizador.ID);
            return list;
        }

        /// <summary>
        /// Os tempos dados na sala.
        /// </summary>
        public static HorarioList GetBySala(long salaID)
        {
            HorarioList list = new HorarioList(Sige3AppBase.Database);
            list.SelectRowBySala(salaID);
            return list;
        }

        /// <summary>
        /// Um tempo por turma e por utilizador com horário pessoal (o primeiro de cada).
        /// </summary>
        public void SelectDistinctTurmasUtilizadores()
        {
            LoadFromSP("tblHorarioEscolar_SelectDistinctTurmasUtilizadores");
        }

        /// <summary>
        /// O tempo que uma importação de horários trouxe com este código.
        /// </summary>
        public void SelectByExternalID(string externalID)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowByExternalID", externalID);
        }

        /// <summary>
        /// Apaga todos os tempos do horário escolar (antes de uma importação que o substitui por inteiro).
        /// </summary>
        public static void DeleteAll()
        {
            Sige3AppBase.Database.PropertiesProvider.Horario_DeleteAll();
        }

        public void SelectByrefDisciplina(long refDisciplina)
        {
            LoadFromSP("tblHorarioEscolar_SelectRowByDisciplina", refDisciplina);
        }

        /// <summary>
        /// Os tempos que o professor dá.
        /// </summary>
        public void SelectByProfessor(Utilizador professor)
        {
            SelectRowByProfessor(professor.ID);
        }
    }
}

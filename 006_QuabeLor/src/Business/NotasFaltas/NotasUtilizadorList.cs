using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista de notas de alunos.
    /// </summary>
    [Serializable]
    public class NotasUtilizadorList : tblNotasUtilizadorList<NotasUtilizador>
    {
        public NotasUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public NotasUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As notas do utilizador, de todos os anos lectivos.
        /// </summary>
        public static NotasUtilizadorList GetByUser(IDBEntityBase utilizador)
        {
            NotasUtilizadorList list = new NotasUtilizadorList(Sige3AppBase.Database);
            list.SelectByUtilizador(utilizador.ID);
            return list;
        }

        /// <summary>
        /// Apaga (marca como apagadas) as notas do registo de ano lectivo do utilizador.
        /// </summary>
        public static void DeleteByrefUtilizadorAnoLectivo(long refUtilizadorAnoLectivo)
        {
            Sige3Database db = Sige3AppBase.Database;
            db.MioDatabase.ExecuteNonQuery("tblNotasUtilizador_DeleteByrefUtilizadorAnoLectivo", new object[] { db.GetPC(), db.GetUSR(), refUtilizadorAnoLectivo });
        }

        /// <summary>
        /// As notas dos alunos da turma, no ano lectivo da turma.
        /// </summary>
        public static NotasUtilizadorList GetByTurma(long refTurma)
        {
            NotasUtilizadorList list = new NotasUtilizadorList(Sige3AppBase.Database);
            list.SelectByTurma(refTurma);
            return list;
        }

        /// <summary>
        /// A nota do utilizador na disciplina e período do ano lectivo que começa no ano dado; sem ela, uma nova por gravar.
        /// </summary>
        public static NotasUtilizador GetByUtilizadorAnoLectivoPeriodoImport(long refUtilizador, int ano, long refDisciplina, long refNotasPeriodo)
        {
            NotasUtilizadorList list = new NotasUtilizadorList(Sige3AppBase.Database);
            list.SelectByUtilizadorAnoDisciplinaPeriodo(refUtilizador, ano, refDisciplina, refNotasPeriodo);
            if (list.Count > 0)
                return list[0];
            NotasUtilizador nota = new NotasUtilizador(Sige3AppBase.Database);
            nota.refDisciplina = refDisciplina;
            nota.refNotasPeriodo = refNotasPeriodo;
            return nota;
        }
    }
}

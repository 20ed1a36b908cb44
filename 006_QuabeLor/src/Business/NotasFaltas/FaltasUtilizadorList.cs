/*
 * Typed list of absence rows with two static loaders. Each loader builds a list on the
 * application-wide Sige3AppBase.Database and fills it through a base-class select, either by user
 * or by class.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista de faltas de alunos, por hora da aula.
    /// </summary>
    [Serializable]
    public class FaltasUtilizadorList : tblFaltasUtilizadorList<FaltasUtilizador>
    {
        public FaltasUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public FaltasUtilizadorList(Sige3Database database) : base(database)
        {
        }

        public static FaltasUtilizadorList GetByUser(IDBEntityBase utilizador)
        {
            // Only utilizador.ID is read, so utilizador must not be null. Rows always come from
            // the application-wide database.
            FaltasUtilizadorList list = new FaltasUtilizadorList(Sige3AppBase.Database);
            list.SelectByUtilizador(utilizador.ID);
            return list;
        }

        /// <summary>
        /// As faltas dos alunos da turma.
        /// </summary>
        public static FaltasUtilizadorList GetByTurma(long refTurma)
        {
            // Always queries the application-wide database, whatever database the caller's other
            // entities were loaded from.
            FaltasUtilizadorList list = new FaltasUtilizadorList(Sige3AppBase.Database);
            list.SelectByTurma(refTurma);
            return list;
        }
    }
}

using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas
{
    /// <summary>
    /// Lista de alunos em turmas.
    /// </summary>
    [Serializable]
    public class TurmaUtilizadorList : tblTurmaUtilizadorList<TurmaUtilizador>
    {
        public TurmaUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public TurmaUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Tira todos os alunos de todas as turmas (apaga as ligações).
        /// </summary>
        public static void DeleteAll()
        {
            TurmaUtilizadorList l = new TurmaUtilizadorList(Sige3AppBase.Database);
            l.SelectAll();
            foreach (TurmaUtilizador tu in l)
                tu.Delete();
        }

        /// <summary>
        /// As ligações do utilizador a turmas (de todos os anos lectivos).
        /// </summary>
        public void SelectByrefUtilizador(long refUtilizador)
        {
            LoadFromSP("tblTurmaUtilizador_SelectRowByUtilizador", refUtilizador);
        }

        /// <summary>
        /// Apaga todas as ligações da lista.
        /// </summary>
        public void ApagarTodos()
        {
            foreach (TurmaUtilizador tu in this)
                tu.Delete();
        }

        /// <summary>
        /// Apaga as ligações da lista à turma dada.
        /// </summary>
        public void ApagarByTurma(Turma turma)
        {
            foreach (TurmaUtilizador tu in this)
                if (tu.refTurma == turma.ID)
                    tu.Delete();
        }

        /// <summary>
        /// As ligações do utilizador à turma.
        /// </summary>
        public static TurmaUtilizadorList GetByTurmaUtilizador(long refTurma, long refUtilizador)
        {
            TurmaUtilizadorList l = new TurmaUtilizadorList(Sige3AppBase.Database);
            l.SelectRowByTurma(refTurma);
            l.RemoveAll(tu => tu.refUtilizador != refUtilizador);
            return l;
        }
    }
}

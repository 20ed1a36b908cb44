/*
 * Typed list of tblTurmaDisciplina links on a Sige3Database, with two loaders. One loads by a
 * turma key alone, and the other loads by a turma and disciplina pair.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTurmaDisciplina (procedimentos tblTurmaDisciplina_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTurmaDisciplinaList<T> : DBEntityListBase<T, Sige3Database> where T : tblTurmaDisciplina, new()
    {
        public tblTurmaDisciplinaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByTurma(long refTurma)
        {
            // Passes only the refTurma key to the inherited LoadFromSP.
            LoadFromSP("tblTurmaDisciplina_SelectByTurma", refTurma);
        }

        public void SelectByTurmaDisciplina(long refTurma, long refDisciplina)
        {
            // The arguments go to the procedure in the order refTurma, refDisciplina.
            LoadFromSP("tblTurmaDisciplina_SelectByTurmaDisciplina", refTurma, refDisciplina);
        }
    }
}

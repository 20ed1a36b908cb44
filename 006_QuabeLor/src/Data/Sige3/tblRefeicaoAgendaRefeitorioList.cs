/*
 * Typed collection of tblRefeicaoAgendaRefeitorio rows. CreateItem makes each element with T's
 * parameterless constructor and gives it the Sige3Database it receives through CreateDatabase.
 * SelectByRefeicaoAgenda fills the list from the stored procedure
 * tblRefeicaoAgendaRefeitorio_SelectByRefeicaoAgenda, passing refRefeicaoAgenda as its single
 * argument.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoAgendaRefeitorio (procedimentos tblRefeicaoAgendaRefeitorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoAgendaRefeitorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoAgendaRefeitorio, new()
    {
        public tblRefeicaoAgendaRefeitorioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As linhas da ementa (RefeicaoAgenda).
        /// </summary>
        public void SelectByRefeicaoAgenda(long refRefeicaoAgenda)
        {
            LoadFromSP("tblRefeicaoAgendaRefeitorio_SelectByRefeicaoAgenda", refRefeicaoAgenda);
        }
    }
}

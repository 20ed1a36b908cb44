/*
 * Generic list of tblAluno entities; its only addition to the base list is CreateItem, which
 * builds a new T and hands it the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAluno (procedimentos tblAluno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAlunoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAluno, new()
    {
        public tblAlunoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

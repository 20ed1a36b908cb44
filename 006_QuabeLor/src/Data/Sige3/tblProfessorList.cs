/*
 * Typed list of tblProfessor rows with no extra selectors. CreateItem builds each element with new
 * T and passes the list's database to it through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProfessor (procedimentos tblProfessor_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProfessorList<T> : DBEntityListBase<T, Sige3Database> where T : tblProfessor, new()
    {
        public tblProfessorList(Sige3Database database) : base(database)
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

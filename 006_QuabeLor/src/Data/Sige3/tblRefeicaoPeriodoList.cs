/*
 * Typed list of meal period rows over a Sige3Database. Its single override creates each element
 * through new() and passes it the database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoPeriodo (procedimentos tblRefeicaoPeriodo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoPeriodoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoPeriodo, new()
    {
        public tblRefeicaoPeriodoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // The item gets the same database that the list was built with.
            item.CreateDatabase(database);
            return item;
        }
    }
}

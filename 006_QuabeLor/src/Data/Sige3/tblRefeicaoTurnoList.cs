/*
 * Typed list of meal shift rows over a Sige3Database. The override creates each element through
 * new() and passes it the database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoTurno (procedimentos tblRefeicaoTurno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoTurnoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoTurno, new()
    {
        public tblRefeicaoTurnoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint is what makes this construction possible.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

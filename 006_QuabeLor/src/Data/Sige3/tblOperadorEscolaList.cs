/*
 * Builds lists of tblOperadorEscola entities for a Sige3Database. CreateItem creates each element
 * through T's parameterless constructor and attaches the list's database to it before returning
 * it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblOperadorEscola (procedimentos tblOperadorEscola_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblOperadorEscolaList<T> : DBEntityListBase<T, Sige3Database> where T : tblOperadorEscola, new()
    {
        public tblOperadorEscolaList(Sige3Database database) : base(database)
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

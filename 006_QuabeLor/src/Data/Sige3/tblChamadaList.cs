/*
 * Typed list of tblChamada rows with no query methods of its own. CreateItem builds a concrete T
 * for each row and gives it this list's database, which is why T needs the new() constraint.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblChamada (procedimentos tblChamada_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblChamadaList<T> : DBEntityListBase<T, Sige3Database> where T : tblChamada, new()
    {
        public tblChamadaList(Sige3Database database) : base(database)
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

/*
 * Typed list of tblBCodigoTna entities bound to a Sige3Database; it adds only the element factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBCodigoTna (procedimentos tblBCodigoTna_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBCodigoTnaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBCodigoTna, new()
    {
        public tblBCodigoTnaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Built via the new() constraint, then attached to this list's database through
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

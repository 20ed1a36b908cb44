/*
 * Creates tblSituacaoEmprego items for a list bound to one Sige3Database; no extra selection
 * method is defined.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSituacaoEmprego (procedimentos tblSituacaoEmprego_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSituacaoEmpregoList<T> : DBEntityListBase<T, Sige3Database> where T : tblSituacaoEmprego, new()
    {
        public tblSituacaoEmpregoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Constructs T empty, then passes it the list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

/*
 * Typed list of provisional meal bookings over a Sige3Database. Each element is created through
 * the new() constraint and given the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoMarcacaoProvisoria (procedimentos tblRefeicaoMarcacaoProvisoria_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoMarcacaoProvisoriaList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoMarcacaoProvisoria, new()
    {
        public tblRefeicaoMarcacaoProvisoriaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Returns the item only after CreateDatabase has run on it.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

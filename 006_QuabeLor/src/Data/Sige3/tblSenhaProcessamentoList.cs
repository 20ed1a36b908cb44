/*
 * Creates tblSenhaProcessamento items for a list bound to one Sige3Database; T must be a concrete
 * subclass with a public parameterless constructor.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSenhaProcessamento (procedimentos tblSenhaProcessamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSenhaProcessamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblSenhaProcessamento, new()
    {
        public tblSenhaProcessamentoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds the item empty, then passes it this list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

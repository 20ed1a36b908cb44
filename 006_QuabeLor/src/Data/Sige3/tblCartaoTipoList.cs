/*
 * Typed list of card type rows; its CreateItem builds each element and binds it to the list's
 * Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCartaoTipo (procedimentos tblCartaoTipo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCartaoTipoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCartaoTipo, new()
    {
        public tblCartaoTipoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint lets the list build a concrete subclass of the abstract
            // tblCartaoTipo.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

/*
 * Builds the tblAcessoParque entities a list holds: each item comes from T's parameterless
 * constructor and is then given the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoParque (procedimentos tblAcessoParque_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoParqueList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoParque, new()
    {
        public tblAcessoParqueList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T must be a concrete subclass, because the new() constraint rules out the abstract base
        /// itself.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

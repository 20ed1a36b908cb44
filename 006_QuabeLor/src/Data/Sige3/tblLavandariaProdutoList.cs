/*
 * Typed list of tblLavandariaProduto items. The base list class calls CreateItem to build each
 * item. SelectRowByLavandariaMaquina fills the list from a stored procedure filtered by one
 * machine reference.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLavandariaProduto (procedimentos tblLavandariaProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLavandariaProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblLavandariaProduto, new()
    {
        public tblLavandariaProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item is created with new T() and then bound to the list's database through
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The machine key is passed as the only argument of the named stored procedure.
        /// </summary>
        public void SelectRowByLavandariaMaquina(long refLavandariaMaquina)
        {
            LoadFromSP("tblLavandariaProduto_SelectRowByLavandariaMaquina", refLavandariaMaquina);
        }
    }
}

/*
 * Typed list of tblUtilizadorEntidade records. CreateItem gives each new element the list's
 * database, and SelectRowByUtilizador loads the list from a stored procedure keyed on a user
 * reference.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorEntidade (procedimentos tblUtilizadorEntidade_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorEntidadeList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorEntidade, new()
    {
        public tblUtilizadorEntidadeList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The user reference is the procedure's only argument. Which rows, and how many, come back
        /// is decided entirely by that procedure.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorEntidade_SelectRowByUtilizador", refUtilizador);
        }
    }
}

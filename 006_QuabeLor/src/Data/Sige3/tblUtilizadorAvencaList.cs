/*
 * Typed list of tblUtilizadorAvenca entities on a Sige3Database. Each item is built through
 * CreateItem, and the rows for one user are loaded through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorAvenca (procedimentos tblUtilizadorAvenca_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorAvencaList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorAvenca, new()
    {
        public tblUtilizadorAvencaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Uses the parameterless constructor, then attaches the list's database with
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the procedure name and refUtilizador to LoadFromSP.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorAvenca_SelectRowByUtilizador", refUtilizador);
        }
    }
}

/*
 * Typed list of tblUtilizadorDisciplina entities on a Sige3Database. It creates items through
 * CreateItem and loads one user's rows through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorDisciplina (procedimentos tblUtilizadorDisciplina_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorDisciplinaList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorDisciplina, new()
    {
        public tblUtilizadorDisciplinaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The parameterless constructor cannot take the database, so it is attached afterwards
        /// with CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes refUtilizador to LoadFromSP as the procedure's only argument.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorDisciplina_SelectRowByUtilizador", refUtilizador);
        }
    }
}

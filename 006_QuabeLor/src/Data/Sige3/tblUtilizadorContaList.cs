/*
 * Typed list of tblUtilizadorConta entities on a Sige3Database. It can be filled by user or by
 * plan, and each of those calls passes one key to a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorConta (procedimentos tblUtilizadorConta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorContaList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorConta, new()
    {
        public tblUtilizadorContaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Uses the parameterless constructor, then attaches the list's database with
        /// CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes refUtilizador to the tblUtilizadorConta_SelectRowByUtilizador procedure through
        /// LoadFromSP.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorConta_SelectRowByUtilizador", refUtilizador);
        }

        /// <summary>
        /// Same pattern as above, keyed on refPlano.
        /// </summary>
        public void SelectRowByPlano(long refPlano)
        {
            LoadFromSP("tblUtilizadorConta_SelectRowByPlano", refPlano);
        }
    }
}

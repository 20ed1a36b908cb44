/*
 * Typed list of tblUtilizadorArtigosApoio entities on a Sige3Database. It creates each item
 * through CreateItem and fills itself from one stored procedure keyed on a user reference.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorArtigosApoio (procedimentos tblUtilizadorArtigosApoio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorArtigosApoioList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorArtigosApoio, new()
    {
        public tblUtilizadorArtigosApoioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() can only reach the parameterless constructor, so the list's database is passed
        /// in afterwards through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Sends the procedure name and refUtilizador as its only argument to LoadFromSP.
        /// </summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorArtigosApoio_SelectByUtilizador", refUtilizador);
        }
    }
}

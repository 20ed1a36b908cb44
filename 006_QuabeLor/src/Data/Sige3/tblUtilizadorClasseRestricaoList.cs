/*
 * Typed list of tblUtilizadorClasseRestricao entities on a Sige3Database. It only adds CreateItem
 * and has no stored procedure of its own.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorClasseRestricao (procedimentos tblUtilizadorClasseRestricao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorClasseRestricaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorClasseRestricao, new()
    {
        public tblUtilizadorClasseRestricaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() cannot take the database, so it is attached afterwards with CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}

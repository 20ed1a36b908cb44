/*
 * Loads tblUtilizadorVector rows into a typed list bound to one Sige3Database. CreateItem builds
 * each row and attaches it to that database, and SelectByUtilizador fills the list through a
 * stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorVector (procedimentos tblUtilizadorVector_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorVectorList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorVector, new()
    {
        public tblUtilizadorVectorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByUtilizador(long refUtilizador)
        {
            // The procedure name follows the table_query pattern, and refUtilizador is its only
            // argument.
            LoadFromSP("tblUtilizadorVector_SelectByUtilizador", refUtilizador);
        }
    }
}

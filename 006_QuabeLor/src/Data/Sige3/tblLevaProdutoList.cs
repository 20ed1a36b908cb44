/*
 * Typed list of tblLevaProduto items with three loaders. Each names a stored procedure and passes
 * its arguments by position: a date range, a date range plus a user, or one document line.
 * CreateItem binds every new item to the list's database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLevaProduto (procedimentos tblLevaProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLevaProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblLevaProduto, new()
    {
        public tblLevaProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDatas(DateTime Inicio, DateTime Fim)
        {
            LoadFromSP("tblLevaProduto_SelectRowByDatas", Inicio, Fim);
        }

        /// <summary>
        /// The arguments go in the order Inicio, Fim, refUtilizador, and that order must match the
        /// procedure's parameters.
        /// </summary>
        public void SelectRowByDatasUtilizador(DateTime Inicio, DateTime Fim, long refUtilizador)
        {
            LoadFromSP("tblLevaProduto_SelectRowByDatasUtilizador", Inicio, Fim, refUtilizador);
        }

        public void SelectRowByLinha(long LinhaID)
        {
            LoadFromSP("tblLevaProduto_SelectRowByLinha", LinhaID);
        }
    }
}

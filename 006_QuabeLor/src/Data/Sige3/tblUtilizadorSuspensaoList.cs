/*
 * Loads the suspensions of one user through LoadFromSP with
 * tblUtilizadorSuspensao_SelectRowByUtilizador and refUtilizador. CreateItem creates each item
 * through the new() constraint and attaches the database before the base list fills it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorSuspensao (procedimentos tblUtilizadorSuspensao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorSuspensaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorSuspensao, new()
    {
        public tblUtilizadorSuspensaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorSuspensao_SelectRowByUtilizador", refUtilizador);
        }
    }
}

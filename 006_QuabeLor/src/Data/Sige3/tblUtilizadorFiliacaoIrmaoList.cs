/*
 * Typed list of tblUtilizadorFiliacaoIrmao records. CreateItem builds each element with new T()
 * and gives it the list's database, and SelectByUtilizador loads every row that the matching
 * stored procedure returns for a user reference.
 */
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorFiliacaoIrmao (procedimentos tblUtilizadorFiliacaoIrmao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorFiliacaoIrmaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorFiliacaoIrmao, new()
    {
        public tblUtilizadorFiliacaoIrmaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// refUtilizador is the stored procedure's only argument, and the procedure alone decides
        /// which rows come back.
        /// </summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorFiliacaoIrmao_SelectByUtilizador", refUtilizador);
        }
    }
}

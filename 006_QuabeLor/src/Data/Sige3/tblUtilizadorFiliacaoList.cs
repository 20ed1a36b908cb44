/*
 * Typed list of tblUtilizadorFiliacao records. Elements are built through new T() and handed the
 * list's database, and an extra loader fills the list by user reference.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorFiliacao (procedimentos tblUtilizadorFiliacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorFiliacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorFiliacao, new()
    {
        public tblUtilizadorFiliacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The list is loaded from tblUtilizadorFiliacao_SelectRowByUtilizador with refUtilizador
        /// as its single argument. The procedure decides what is returned.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorFiliacao_SelectRowByUtilizador", refUtilizador);
        }
    }
}
